namespace MELRONO
{
    /// <summary>
    /// The target file of an export: CreateFile before the model is scanned, CloseFile once the
    /// file has been written.
    /// </summary>
    public abstract class SaveData
    {
        public abstract void CreateFile();

        public abstract void CloseFile();
    }
}
