/*
 * Drives the export through its outer entry points and checks what reaches disk, the screen and
 * the error channels. Dialogs are answered by handlers given to Ui.WhenOpen, which act only inside
 * their using block, and Controls finds controls nested at any depth in those forms. One test
 * watches the progress window by overriding Name, so each read of a type's or a wall's name
 * records the window's state, and a wall's read also presses Cancel. The rest cover the save
 * dialog, unwritable paths, a view that is not 3D, the import entry points and null arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;

namespace MELRONO.Tests
{
    public class CommandAndIntegrationTests : ExporterTest
    {
        /// <summary>
        /// Yields every descendant depth first, each child before its own children; parent.Controls
        /// alone holds only direct children, so a button inside a panel would be missed.
        /// </summary>
        private static IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Controls(child)));
        }

        [Fact]
        public void CommandExportsToTheChosenFileOrIsCancelled()
        {
            Model model = new Model("Tower");
            Element wall = model.Add("Walls", "Basic Wall", "Generic", Model.Solid(ElementId.InvalidElementId));
            ExternalCommandData commandData = new ExternalCommandData(new UIApplication(model.App) { ActiveUIDocument = new UIDocument(model.Doc) });
            string file = Path.Combine(Path.GetTempPath(), "tower-command.sp");
            string message = "";

            using (Ui.WhenOpen(form => form.Text == "Save As", form =>
            {
                // The save dialog must offer the model title, Tower, as the file name; Single
                // fails the test if there is no such box or more than one.
                Controls(form).OfType<ComboBox>().Single(box => box.Text == "Tower").Text = file;
                Controls(form).OfType<Button>().Single(button => button.Text == "Save").PerformClick();
            }))
            {
                // The handler is registered only for this call; leaving the using block removes
                // it, so later dialogs are not answered by it.
                Assert.Equal(Result.Succeeded, new RevitExportCommand().Execute(commandData, ref message, new ElementSet()));
            }
            Assert.Contains("uid \"" + wall.UniqueId + "\"", File.ReadAllText(file));
            File.Delete(file);

            // Closing the dialog without pressing Save must make the command return Cancelled.
            using (Ui.WhenOpen(form => form.Text == "Save As", form => form.Close()))
            {
                Assert.Equal(Result.Cancelled, new RevitExportCommand().Execute(commandData, ref message, new ElementSet()));
            }
        }

        /// <summary>What the progress window shows; Cancel is pressed when asked.</summary>
        private static string Look(bool cancel)
        {
            // Single throws unless exactly one progress window is open, so a name read while no
            // window is open fails the test. The phase label is the only label other than
            // upperLabel, and the result joins both texts and the bar's value, for example
            // "Document 1 of 2, 1/2, 3".
            RevitExportCancelForm form = Application.OpenForms.OfType<RevitExportCancelForm>().Single();
            Label phase = Controls(form).OfType<Label>().Single(label => label != form.upperLabel);
            string shown = form.upperLabel.Text + ", " + phase.Text + ", " + Controls(form).OfType<ProgressBar>().Single().Value;
            if (cancel)
            {
                // The window is expected to hold a single button, which is clicked as Cancel.
                Controls(form).OfType<Button>().Single().PerformClick();
            }
            return shown;
        }

        // the export reads a type's name while it sorts the elements (1/2), an element's while it writes it (2/2)
        private class WatchedType : ElementType
        {
            /// <summary>
            /// Also handed to both walls, so it collects the walls' reads as well as this type's,
            /// in order.
            /// </summary>
            public readonly List<string> Seen = new List<string>();

            public WatchedType(Document document) : base(document) { }

            public override string Name
            {
                get { Seen.Add(Look(false)); return base.Name; }
                set { base.Name = value; }
            }
        }

        private class CancellingWall : Element
        {
            private readonly List<string> m_seen;

            public CancellingWall(Document document, List<string> seen) : base(document)
            {
                m_seen = seen;
            }

            public override string Name
            {
                // Each read of a wall's name records the window's state and then presses Cancel.
                get { m_seen.Add(Look(true)); return base.Name; }
                set { base.Name = value; }
            }
        }

        [Fact]
        public void ProgressWindowMovesAndCancelStopsTheExport()
        {
            Model model = new Model();
            WatchedType type = new WatchedType(model.Doc) { Name = "Generic", FamilyName = "Basic Wall" };
            for (int i = 0; i < 2; i++)
            {
                Element wall = new CancellingWall(model.Doc, type.Seen) { Category = new Category("Walls"), Geometry = new GeometryElement(Model.Solid(ElementId.InvalidElementId)) };
                wall.ChangeTypeId(type.Id);
            }
            // The linked document makes the export count two documents, as the expected "Document
            // 1 of 2" shows.
            Document linked = new Document("Structure");
            model.App.Documents.Insert(linked);
            new RevitLinkInstance(model.Doc, linked, Transform.Identity).ChangeTypeId(new RevitLinkType(model.Doc) { Name = "Structure" }.Id);
            string file = Path.GetTempFileName();

            using (DataGenerator generator = model.Generator())
            {
                Assert.Equal(DataGenerator.GeneratorStatus.FAILURE, generator.SaveSPFile(file));
            }

            // Only three reads happen: two while sorting (1/2) and one while writing (2/2). A
            // wall's read presses Cancel, and the list shows that no name is read after that.
            Assert.Equal(new[] { "Document 1 of 2, 1/2, 3", "Document 1 of 2, 1/2, 4", "Document 1 of 2, 2/2, 1" }, type.Seen);
            // GetTempFileName leaves an empty file, so empty content here means the cancelled
            // export wrote nothing to it.
            Assert.Equal("", File.ReadAllText(file));
            File.Delete(file);
        }

        [Fact]
        public void UnwritablePathReportsTheErrorAndFailsWhileAViewThatIsNot3DExports()
        {
            Model model = new Model();
            Element wall = model.Add("Walls", "Basic Wall", "Generic", Model.Solid(ElementId.InvalidElementId));
            int reported = 0;
            // Each call uses a fresh generator and counts the message boxes shown under the
            // export's title, closing each one so the export can go on.
            Func<string, DataGenerator.GeneratorStatus> export = file =>
            {
                using (DataGenerator generator = model.Generator())
                using (Ui.WhenOpen(form => form.Text == RevitExportResource.MESSAGE_BOX_TITLE, form => { reported++; form.Close(); }))
                {
                    return generator.SaveSPFile(file);
                }
            };

            // An unwritable path must fail and show exactly one message box.
            Assert.Equal(DataGenerator.GeneratorStatus.FAILURE, export("/nonexistent/tower.sp"));
            Assert.Equal(1, reported);

            // a plan or a section has no camera, and its elements keep their geometry
            model.Doc.ActiveView = new Autodesk.Revit.DB.View(model.Doc);
            string target = Path.GetTempFileName();
            Assert.Equal(DataGenerator.GeneratorStatus.SUCCESS, export(target));
            string scene = File.ReadAllText(target);
            Assert.DoesNotContain("camera", scene);
            Assert.Contains("shell vertices", Scene.Included(scene, Scene.Element(scene, wall)));
            // Success shows no message box, so the count from the failed call stays at 1.
            Assert.Equal(1, reported);
            File.Delete(target);
        }

        [Fact]
        public void ImportEntryPointsWriteTheSceneReportProgressAndLogWhatFails()
        {
            Model model = new Model();
            Element wall = model.Add("Walls", "Basic Wall", "Generic", Model.Solid(ElementId.InvalidElementId));
            string target = Path.GetTempFileName();
            CMelronoIntegrationLog log = new CMelronoIntegrationLog();
            bool written = false;
            string reported;
            using (DataGenerator generator = model.Generator())
            {
                generator.setProgressInterface(new CMelronoIntegrationProgress("tower"));
                generator.setLog(log);
                // Capture returns what the call writes to native standard error; exactly three
                // progress lines are expected: range 0 to 100, position 0 and the label, each
                // ending in a newline.
                reported = NativeStandardError.Capture(() => written = generator.ImportToGenericFile("/models/tower.rvt", target));
            }
            Assert.True(written);
            // The texture location is the folder of the source model path: "/models/tower.rvt"
            // gives "/models".
            Assert.Contains("texture-location \"/models\"", File.ReadAllText(target));
            Assert.Contains("uid \"" + wall.UniqueId + "\"", File.ReadAllText(target));
            Assert.Equal("progress range 0 100\nprogress position 0\nprogress label Prepare Data For Submission...\n", reported);
            Assert.True(log.IsEmpty());

            using (DataGenerator generator = model.Generator())
            {
                generator.setLog(log);
                Assert.False(generator.ImportToGenericFile("/models/tower.rvt", "/nonexistent/tower.sp"));
            }
            // Write replaces the scene in target with the log, which holds only the one failure
            // line naming the path.
            Assert.True(log.Write(target));
            Assert.Equal("could not write /nonexistent/tower.sp\n", File.ReadAllText(target));

            using (DataGenerator generator = model.Generator())
            {
                // With neither a progress interface nor a log set, ImportToSPFile still succeeds
                // and overwrites the log text in target with the scene.
                Assert.True(generator.ImportToSPFile("/models/tower.rvt", target));
            }
            Assert.Contains("uid \"" + wall.UniqueId + "\"", File.ReadAllText(target));
            File.Delete(target);
        }

        [Fact]
        public void BindingCallGivenNoObjectThrowsAfterTheCall()
        {
            using (DataGenerator generator = new Model().Generator())
            {
                // A null name or a null transform throws ArgumentNullException; the valid call
                // that follows shows the same generator still works.
                Assert.Throws<ArgumentNullException>(() => generator.OpenEntity(null, new CMelronoString("uid")));
                Assert.Throws<ArgumentNullException>(() => generator.SetTransform(null));
                Assert.True(generator.OpenEntity(new CMelronoString("name"), new CMelronoString("uid")).isValid());
            }
            CMelronoPoint3DArray points = new CMelronoPoint3DArray();
            points.SetSize(1);
            // After SetSize(1) the only valid index is 0, so index 1 throws
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => points.set(1, new CMelronoPoint3D(0, 0, 0)));
        }
    }
}
