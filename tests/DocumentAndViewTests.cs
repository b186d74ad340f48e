/*
 * Exports small models built in memory and reads the resulting scene text through the Scene
 * helpers to check how documents and views shape it. Link registers a second document with the
 * application and places a link instance of it in the master under a given transform, which
 * Translation builds. The tests cover link nodes and worksets, the root transform taken from an
 * unshared project base point, the camera and per-level viewpoints with cutting planes, the level
 * dialog, and rooms turned into workspaces. Several tests change Properties.Settings.Default
 * before exporting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using Xunit;

namespace MELRONO.Tests
{
    public class DocumentAndViewTests : ExporterTest
    {
        private static Document Link(Model model, string title, Transform transform)
        {
            Document linked = new Document(title) { IsLinked = true };
            model.App.Documents.Insert(linked);
            RevitLinkInstance instance = new RevitLinkInstance(model.Doc, linked, transform);
            // The link type is named with the title in upper case, so its name never equals the
            // document title exactly.
            instance.ChangeTypeId(new RevitLinkType(model.Doc) { Name = title.ToUpper() }.Id);
            return linked;
        }

        private static Transform Translation(double x, double y, double z)
        {
            // Transform.Identity builds a new object on each read, so changing this Origin leaves
            // other identity transforms untouched.
            Transform transform = Transform.Identity;
            transform.Origin = new XYZ(x, y, z);
            return transform;
        }

        [Fact]
        public void LinkedModelGetsItsOwnNodeWithTheLinkTransform()
        {
            Model model = new Model("Tower");
            Element wall = model.Add("Walls", "Basic Wall", "Generic", Model.Solid(ElementId.InvalidElementId));
            Workset.Create(model.Doc, "Shell");
            Document structure = Link(model, "Structure", Translation(1, 2, 3));
            Element column = Model.Add(structure, "Columns", "Column", "Column", Model.Solid(ElementId.InvalidElementId));
            // The column's Workset parameter holds the integer id of a workset made in the linked
            // document, and the export must show that workset's name, Frame.
            column.Parameters.Insert(new Parameter(new Definition("Workset"), Workset.Create(structure, "Frame").Id.IntegerValue));

            string scene = model.Export();

            Assert.Contains(wall.UniqueId, Scene.Block(scene, "\"Tower - master\""));
            Assert.DoesNotContain("transform", Scene.Block(scene, "\"Tower - master\"").Split('\n')[1]);
            string linked = Scene.Block(scene, "\"Structure - linked\"");
            Assert.Contains(column.UniqueId, linked);
            // Sixteen values, four per axis: basis X, Y and Z of the identity, each followed by 0,
            // then the origin (1, 2, 3) from Translation and a closing 1.
            Assert.Equal(new float[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 1, 2, 3, 1 }, Scene.Transform(linked));
            // the linked element keeps its geometry, and its workset is named from its own document
            Assert.Contains("shell vertices", Scene.Included(scene, Scene.Element(scene, column)));
            Assert.Contains("field \"Workset\" = \"Frame\"", Scene.Element(scene, column));
        }

        [Fact]
        public void UnsharedProjectBasePointSetsTheRootTransform()
        {
            Properties.Settings.Default.s_useSharedCoordinates = true;
            Model model = new Model("Tower");
            BasePoint basePoint = new BasePoint(model.Doc) { IsShared = false };
            basePoint.BoundingBox = new BoundingBoxXYZ { Min = new XYZ(1, 2, 3), Max = new XYZ(2, 3, 4) };
            basePoint.Parameters.Insert(new Parameter(new Definition("Angle") { BuiltInParameter = BuiltInParameter.BASEPOINT_ANGLETON_PARAM }, Math.PI / 2));
            basePoint.Parameters.Insert(new Parameter(new Definition("E/W") { BuiltInParameter = BuiltInParameter.BASEPOINT_EASTWEST_PARAM }, 100.0));
            basePoint.Parameters.Insert(new Parameter(new Definition("N/S") { BuiltInParameter = BuiltInParameter.BASEPOINT_NORTHSOUTH_PARAM }, 50.0));
            basePoint.Parameters.Insert(new Parameter(new Definition("Elev") { BuiltInParameter = BuiltInParameter.BASEPOINT_ELEVATION_PARAM }, 10.0));
            // This shared point has the same box but no parameters, so every expected offset comes
            // from the unshared point's parameters.
            new BasePoint(model.Doc) { IsShared = true, BoundingBox = basePoint.BoundingBox };

            string scene = model.Export();

            float[] root = Scene.Transform(Scene.Block(scene, "\"Tower\" uid \"0\""));
            // Trace: the quarter turn gives basis X (0, -1, 0) and basis Y (1, 0, 0). Each offset
            // is its parameter less the box's Min: 100 - 1 = 99, 50 - 2 = 48 and 10 - 3 = 7. Close
            // is needed because the cosine of a quarter turn is not exactly zero in floating
            // point.
            Assert.Equal(new float[] { 0, -1, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0, 99, 48, 7, 1 }, root, new Close());

            // a base point that the view does not show has no bounding box, and no offset to take off
            basePoint.BoundingBox = null;
            root = Scene.Transform(Scene.Block(model.Export(), "\"Tower\" uid \"0\""));
            // Elements 12 to 14 are the translation, here the parameter values unchanged.
            Assert.Equal(new float[] { 100, 50, 10 }, root.Skip(12).Take(3), new Close());
        }

        [Fact]
        public void CameraAndOneViewpointPerLevelWithCuttingPlanes()
        {
            Properties.Settings.Default.s_createViewpoints = true;
            Properties.Settings.Default.s_useLevelAbove = true;
            Model model = new Model();
            new Level(model.Doc) { Name = "Level 1", Elevation = 0 };
            new Level(model.Doc) { Name = "Level 2", Elevation = 10 };
            // Mezzanine shares Level 2's elevation of 10, so two levels stand at the top height.
            new Level(model.Doc) { Name = "Mezzanine", Elevation = 10 };

            string scene = model.Export();

            Assert.Contains("camera position (1 2 3) up (0 0 1) forwards (0 1 0) projection perspective", scene);
            // Element 14 is the Z of the translation: with s_useLevelAbove, Level 1's top plane
            // sits at the elevation of the level above, 10.
            Assert.Equal(10, Scene.Transform(Scene.Block(scene, "\"Level 1 - Top\""))[14]);
            string plane = Scene.Block(scene, "\"Level 1 - Bottom\"");
            // The bottom plane turns Y to (0, 0, -1) and Z to (0, 1, 0), with no translation,
            // matching Level 1's elevation of 0.
            Assert.Equal(new float[] { 1, 0, 0, 0, 0, 0, -1, 0, 0, 1, 0, 0, 0, 0, 0, 1 }, Scene.Transform(plane));
            // The second space-separated word of the plane block must appear in the viewpoint
            // block, which ties the viewpoint to that plane.
            Assert.Contains(plane.Split(' ')[1], Scene.Block(scene, "viewpoint #"));
            Assert.Contains("\"Level 2\" is-viewpoint yes", scene);
            Assert.Contains("\"Mezzanine\" is-viewpoint yes", scene);
            Assert.Contains("\"Mezzanine - Bottom\"", scene);
            // Both levels at 10 are viewpoints and Mezzanine gets a bottom plane, but Level 2,
            // with no higher level, gets no top plane.
            Assert.DoesNotContain("\"Level 2 - Top\"", scene);

            Properties.Settings.Default.s_useLevelAbove = false;
            Properties.Settings.Default.s_numericDistanceFromLevel = 2;
            // With s_useLevelAbove off, the top plane sits s_numericDistanceFromLevel metres above
            // the level, converted to feet: 2 x 3.28084 = 6.56168, checked to four decimal places.
            Assert.Equal(2 * 3.28084f, Scene.Transform(Scene.Block(model.Export(), "\"Level 1 - Top\""))[14], 4);
        }

        [Fact]
        public void LevelDialogKeepsTheCheckedLevelsAndCancelStopsTheCommand()
        {
            Properties.Settings.Default.s_createViewpoints = true;
            Properties.Settings.Default.s_levelManualSelection = true;
            Model model = new Model();
            new Level(model.Doc) { Name = "Level 1", Elevation = 0 };
            new Level(model.Doc) { Name = "Level 2", Elevation = 10 };

            string scene;
            using (Ui.WhenOpen(form => form is LevelSelectorForm, form =>
            {
                LevelSelectorForm dialog = (LevelSelectorForm)form;
                dialog.checkedListBoxLevels.SetItemChecked(dialog.checkedListBoxLevels.Items.IndexOf("Level 2"), true);
                dialog.AcceptButton.PerformClick();
            }))
            {
                scene = model.Export();
            }
            Assert.Contains("\"Level 2\" is-viewpoint yes", scene);
            // The prefix "Level 1 matches the level name and its plane names, so the unchecked
            // level leaves no viewpoint and no plane.
            Assert.DoesNotContain("\"Level 1", scene);

            string message = "";
            UIApplication application = new UIApplication(model.App) { ActiveUIDocument = new UIDocument(model.Doc) };
            using (Ui.WhenOpen(form => form is LevelSelectorForm, form => ((LevelSelectorForm)form).CancelButton.PerformClick()))
            {
                Assert.Equal(Result.Cancelled, new RevitExportCommand().Execute(new ExternalCommandData(application), ref message, new ElementSet()));
            }
        }

        [Fact]
        public void RoomsOfEachDocumentBecomeWorkspacesPlacedLikeTheirDocument()
        {
            Properties.Settings.Default.s_generateWorkspaces = true;
            Model model = new Model();
            Room office = new Room(model.Doc) { Name = "Office", Category = new Category("Rooms") };
            office.ClosedShell = new GeometryElement(Model.Solid(ElementId.InvalidElementId));
            Room plant = new Room(Link(model, "Structure", Translation(0, 20, 0))) { Name = "Plant Room", Category = new Category("Rooms") };
            plant.ClosedShell = new GeometryElement(Model.Solid(ElementId.InvalidElementId));

            string scene = model.Export();

            string master = Scene.Element(scene, office);
            Assert.Contains("\"Office\"", master);
            Assert.Contains("workspace", master);
            Assert.Contains("shell vertices", master);
            // Element 13 is the Y of the translation: 0 for the master's room, and 20 for the
            // linked room, which is the link's offset.
            Assert.Equal(0, Scene.Transform(master)[13]);
            string linked = Scene.Element(scene, plant);
            Assert.Contains("workspace", linked);
            Assert.Equal(20, Scene.Transform(linked)[13]);
        }

        private class Close : System.Collections.Generic.IEqualityComparer<float>
        {
            public bool Equals(float x, float y)
            {
                return Math.Abs(x - y) < 1e-5;
            }

            public int GetHashCode(float value)
            {
                // A fixed hash puts every value in one bucket, because a tolerance test is not
                // transitive and no finer hash could stay consistent with Equals.
                return 0;
            }
        }
    }
}
