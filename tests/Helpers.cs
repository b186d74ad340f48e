using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Xunit;

// the settings and the forms are shared by every test
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MELRONO.Tests
{
    /// <summary>A small model in a 3D view, built with the Revit stand-in.</summary>
    public class Model
    {
        public readonly Autodesk.Revit.ApplicationServices.Application App = new Autodesk.Revit.ApplicationServices.Application();
        public readonly Document Doc;

        public Model(string title = "Tower")
        {
            Doc = new Document(title);
            App.Documents.Insert(Doc);
            View3D view = new View3D(Doc);
            view.SetOrientation(new ViewOrientation3D(new XYZ(1, 2, 3), new XYZ(0, 0, 1), new XYZ(0, 1, 0)));
            Doc.ActiveView = view;
        }

        /// <summary>An element of the document filed under category, family and type.</summary>
        public Element Add(string category, string family, string type, params GeometryObject[] geometry)
        {
            return Add(Doc, category, family, type, geometry);
        }

        public static Element Add(Document document, string category, string family, string type, params GeometryObject[] geometry)
        {
            ElementType elementType = new ElementType(document) { Name = type, FamilyName = family };
            Element element = new Element(document) { Name = type, Category = new Category(category) };
            element.ChangeTypeId(elementType.Id);
            element.Geometry = geometry.Length > 0 ? new GeometryElement(geometry) : null;
            return element;
        }

        /// <summary>A solid of one triangular face.</summary>
        public static Solid Solid(ElementId material)
        {
            Solid solid = new Solid();
            solid.Faces.Append(new Face(new Mesh(new[] { new XYZ(0, 0, 0), new XYZ(1, 0, 0), new XYZ(0, 1, 0) }, 0, 1, 2)) { MaterialElementId = material });
            return solid;
        }

        public DataGenerator Generator()
        {
            return new DataGenerator(App, Doc, Doc.ActiveView);
        }

        /// <summary>Exports as the command does and returns the scene file's text.</summary>
        public string Export()
        {
            string file = Path.GetTempFileName();
            // a failed export's message box is closed, so that the test fails and does not wait
            using (DataGenerator generator = Generator())
            using (Ui.WhenOpen(form => form.Text == RevitExportResource.MESSAGE_BOX_TITLE, form => form.Close()))
            {
                Assert.Equal(DialogResult.OK, generator.LevelSelector());
                Assert.Equal(DataGenerator.GeneratorStatus.SUCCESS, generator.SaveSPFile(file));
            }
            string scene = File.ReadAllText(file);
            File.Delete(file);
            return scene;
        }
    }

    /// <summary>Reads the plain-text scene that the SDK stand-in writes.</summary>
    public static class Scene
    {
        /// <summary>The first line that holds the text, with the lines indented below it.</summary>
        public static string Block(string scene, string text)
        {
            return Block(scene, line => line.Contains(text));
        }

        /// <summary>The element's entity, with the lines indented below it.</summary>
        public static string Element(string scene, Element element)
        {
            return Block(scene, "uid \"" + element.UniqueId + "\"");
        }

        /// <summary>The include library entity that the block's last include names.</summary>
        public static string Included(string scene, string block)
        {
            string id = Regex.Matches(block, @"include #(\d+)").Cast<Match>().Last().Groups[1].Value;
            return Block(scene, line => line.Trim() == "entity #" + id);
        }

        public static float[] Transform(string block)
        {
            return Regex.Match(block, @"transform \[([^\]]*)\]").Groups[1].Value.Split(' ').Select(float.Parse).ToArray();
        }

        private static string Block(string scene, Func<string, bool> match)
        {
            string[] lines = scene.Split('\n');
            int start = Array.FindIndex(lines, line => match(line));
            Assert.True(start >= 0, "the scene has no such line");
            int end = start + 1;
            while (end < lines.Length && Indent(lines[end]) > Indent(lines[start]))
            {
                end++;
            }
            return string.Join("\n", lines, start, end - start);
        }

        private static int Indent(string line)
        {
            return line.Length - line.TrimStart(' ').Length;
        }
    }

    /// <summary>Settings that a test sets return to their defaults after it, and the windows it left open close.</summary>
    public abstract class ExporterTest : IDisposable
    {
        public void Dispose()
        {
            Properties.Settings.Default.Reload();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
        }
    }

    public static class Ui
    {
        /// <summary>Runs the action from the message loop once a form that matches is open.</summary>
        public static Timer WhenOpen(Func<Form, bool> match, Action<Form> action)
        {
            Timer timer = new Timer { Interval = 10 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form != null)
                {
                    timer.Stop();
                    action(form);
                }
            };
            timer.Start();
            return timer;
        }
    }

    /// <summary>What native code writes on standard error while the action runs.</summary>
    public static class NativeStandardError
    {
        [DllImport("libc")] private static extern int dup(int fd);
        [DllImport("libc")] private static extern int dup2(int fd, int fd2);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int open(string path, int flags, int mode);

        public static string Capture(Action action)
        {
            string file = Path.GetTempFileName();
            int saved = dup(2);
            int target = open(file, 1 | 512, 420);  // O_WRONLY | O_TRUNC
            dup2(target, 2);
            try
            {
                action();
            }
            finally
            {
                dup2(saved, 2);
                close(target);
                close(saved);
            }
            string text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }
    }
}
