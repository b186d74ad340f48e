using System.IO;

namespace MELRONO
{
    /// <summary>
    /// The project file. CreateFile creates it before the scan, so that a path that cannot be
    /// written fails at once; the importer's WriteSPFile then writes it.
    /// </summary>
    public class SaveDataAsSP : SaveData
    {
        private readonly string m_fileName;
        private FileStream m_file;

        public SaveDataAsSP(string fileName)
        {
            m_fileName = fileName;
        }

        public override void CreateFile()
        {
            // shared, so that the importer can write the file while it is held here
            m_file = new FileStream(m_fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete);
        }

        public override void CloseFile()
        {
            if (m_file != null)
            {
                m_file.Close();
                m_file = null;
            }
        }
    }
}
