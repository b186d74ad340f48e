/*
 * Checks the element tree and the geometry that an export writes. Each test builds a Model, runs
 * Model.Export and finds nodes with nested Scene.Block calls. Geometry is found with
 * Scene.Included, which follows the last include in an element's block to the shared library
 * entity. Tests compare shells, polylines, materials and transforms against that text. The last
 * test calls ScanCategories on a DataGenerator directly, without exporting.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Xunit;

namespace MELRONO.Tests
{
    public class TreeAndGeometryTests : ExporterTest
    {
        [Fact]
        public void ExportWritesTheSortedTreeAndLeavesOutExcludedCategories()
        {
            // The title becomes the root node, "Tower" with uid "0", which holds every category.
            Model model = new Model("Tower");
            Element wall = model.Add("Walls", "Basic Wall", "Generic", Model.Solid(ElementId.InvalidElementId));
            Element door = model.Add("Doors", "Single", "900", Model.Solid(ElementId.InvalidElementId));
            // Rooms, analytical nodes, parts and an element with no category are all expected to
            // be absent from the scene. No "Other" node may appear for the uncategorised one
            // either.
            model.Add("Rooms", "Room", "Room", Model.Solid(ElementId.InvalidElementId));
            model.Add("Analytical Nodes", "Node", "Node", Model.Solid(ElementId.InvalidElementId));
            model.Add("Parts", "Part", "Part", Model.Solid(ElementId.InvalidElementId));
            new Element(model.Doc) { Name = "uncategorised", Geometry = new GeometryElement(Model.Solid(ElementId.InvalidElementId)) };

            string scene = model.Export();

            Assert.Contains("\nunits meters\n", scene);
            string root = Scene.Block(scene, "\"Tower\" uid \"0\"");
            // The tree nests category, then family, then type, and the element sits under its
            // type. A category node's uid is the category name itself.
            string type = Scene.Block(Scene.Block(Scene.Block(root, "\"Walls\" uid \"Walls\""), "\"Basic Wall\" uid"), "\"Generic\" uid");
            Assert.Contains("uid \"" + wall.UniqueId + "\"", type);
            // Categories are sorted by name, so Doors comes before Walls whatever the order they
            // were added in.
            Assert.True(root.IndexOf("\"Doors\" uid") < root.IndexOf("\"Walls\" uid"));
            Assert.Contains("uid \"" + door.UniqueId + "\"", root);
            foreach (string excluded in new[] { "Rooms", "Analytical Nodes", "Parts", "Other", "uncategorised" })
            {
                Assert.DoesNotContain("\"" + excluded + "\"", scene);
            }
        }

        [Fact]
        public void GeometryBecomesShellsPolylinesAndIncludesOfTheSymbol()
        {
            Model model = new Model();
            // Transparency 50 is expected as transmission 0.5 on each channel, and a red of 255 as
            // 1 in the diffuse color.
            Material red = new Material(model.Doc) { Color = new Color(255, 0, 0), Transparency = 50 };
            Solid twoFaces = Model.Solid(red.Id);
            // A second face is added with the same mesh. Each face is written as its own shell
            // line with its own material line, so both counts below are 2.
            twoFaces.Faces.Append(Model.Solid(red.Id).Faces.get_Item(0));
            Element wall = model.Add("Walls", "Basic Wall", "Generic", twoFaces);
            List<XYZ> points = new List<XYZ> { new XYZ(0, 0, 0), new XYZ(1, 1, 0), new XYZ(2, 0, 0) };
            // The arc and ellipse are built from the same three points as the polyline. All three
            // are expected as the same polyline through those points, hence the count of 3.
            Element lines = model.Add("Lines", "Lines", "Lines", Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 0, 0)), new Arc(points), new Ellipse(points), PolyLine.Create(points));
            FamilySymbol symbol = new FamilySymbol(model.Doc) { Name = "900", Family = new Family(model.Doc) { Name = "Single" } };
            symbol.Geometry = new GeometryElement(Model.Solid(red.Id));
            FamilyInstance[] doors = new FamilyInstance[2];
            // Two instances of one symbol, placed with origins at x = 5 and x = 6.
            for (int i = 0; i < 2; i++)
            {
                Transform place = Transform.Identity;
                place.Origin = new XYZ(i + 5, 0, 0);
                doors[i] = new FamilyInstance(model.Doc) { Name = "900", Category = new Category("Doors"), Symbol = symbol };
                doors[i].Geometry = new GeometryElement(new GeometryInstance(symbol, place));
            }

            string scene = model.Export();

            string wallGeometry = Scene.Included(scene, Scene.Element(scene, wall));
            Assert.Equal(2, wallGeometry.Split('\n').Count(line => line.Contains("shell vertices (0 0 0) (1 0 0) (0 1 0) faces (0 1 2)")));
            Assert.Equal(2, wallGeometry.Split('\n').Count(line => line.Contains("material diffuse (1 0 0) transmission (0.5 0.5 0.5)")));
            string lineGeometry = Scene.Included(scene, Scene.Element(scene, lines));
            Assert.Contains("polyline (0 0 0) (3 0 0)", lineGeometry);
            Assert.Equal(3, lineGeometry.Split('\n').Count(line => line.Contains("polyline (0 0 0) (1 1 0) (2 0 0)")));
            string[] placed = doors.Select(door => Scene.Element(scene, door)).ToArray();
            // Element 12 of the 16 transform values holds the x offset, so it carries the origins
            // 5 and 6 set above.
            Assert.Equal(5, Scene.Transform(placed[0])[12]);
            Assert.Equal(6, Scene.Transform(placed[1])[12]);
            // Both instances include the same entity, so the symbol's geometry is written once and
            // shared.
            Assert.Equal(Scene.Included(scene, placed[0]), Scene.Included(scene, placed[1]));
            Assert.Contains("shell vertices", Scene.Included(scene, placed[0]));
        }

        [Fact]
        public void FaceMaterialFallsBackToTheSymbolThenTheCategoryThenWhite()
        {
            Model model = new Model();
            Material blue = new Material(model.Doc) { Color = new Color(0, 0, 255) };
            Material green = new Material(model.Doc) { Color = new Color(0, 255, 0) };
            FamilySymbol symbol = new FamilySymbol(model.Doc) { Name = "900", Family = new Family(model.Doc) { Name = "Single" } };
            symbol.Geometry = new GeometryElement(Model.Solid(blue.Id));
            FamilyInstance door = new FamilyInstance(model.Doc) { Name = "900", Category = new Category("Doors"), Symbol = symbol };
            // The door's own face has no material, so the symbol's material, blue, is expected.
            door.Geometry = new GeometryElement(Model.Solid(ElementId.InvalidElementId));
            Element wall = model.Add("Walls", "Basic Wall", "Generic", Model.Solid(ElementId.InvalidElementId));
            // The wall has no face or symbol material either, so its category's material, green,
            // is used.
            wall.Category.Material = green;
            Element plain = model.Add("Floors", "Floor", "Generic", Model.Solid(ElementId.InvalidElementId));

            string scene = model.Export();

            Assert.Contains("material diffuse (0 0 1)", Scene.Included(scene, Scene.Element(scene, door)));
            Assert.Contains("material diffuse (0 1 0)", Scene.Included(scene, Scene.Element(scene, wall)));
            // The floor falls back to white. The appended newline lets the match hold even when
            // the diffuse line ends the block, and the newline also rules out a transmission on
            // that line.
            Assert.Contains("material diffuse (1 1 1)\n", Scene.Included(scene, Scene.Element(scene, plain)) + "\n");
        }

        [Fact]
        public void HiddenOrUnvisitedElementsAndBrokenMeshesWriteNoGeometry()
        {
            Model model = new Model();
            View view = model.Doc.ActiveView;
            Element hiddenCategory = model.Add("Walls", "Basic Wall", "Generic", Model.Solid(ElementId.InvalidElementId));
            // Hiding the parent category in the view hides the walls under it too.
            hiddenCategory.Category.Parent = new Category("Architecture");
            hiddenCategory.Category.Parent.set_Visible(view, false);
            Element hiddenForNow = model.Add("Doors", "Single", "900", Model.Solid(ElementId.InvalidElementId));
            view.HideElementsTemporary(new List<ElementId> { hiddenForNow.Id });
            Element hidden = model.Add("Windows", "Fixed", "900", Model.Solid(ElementId.InvalidElementId));
            // A hidden element is left out of the scene entirely. Temporarily hidden elements and
            // those in a hidden category stay in the tree but get no include.
            view.HideElements(new List<ElementId> { hidden.Id });
            Solid broken = new Solid();
            // The face indices 1, 2 and 3 point past the three vertices, so the floor's included
            // entity is expected to contain no shell.
            broken.Faces.Append(new Face(new Mesh(new[] { new XYZ(0, 0, 0), new XYZ(1, 0, 0), new XYZ(0, 1, 0) }, 1, 2, 3)));
            Element floor = model.Add("Floors", "Floor", "Generic", broken);

            string scene = model.Export();

            foreach (Element element in new[] { hiddenCategory, hiddenForNow })
            {
                Assert.DoesNotContain("include", Scene.Element(scene, element));
            }
            Assert.DoesNotContain("shell", Scene.Included(scene, Scene.Element(scene, floor)));
            Assert.DoesNotContain(hidden.UniqueId, scene);
        }

        [Fact]
        public void NestedInstancesAndPartsAreFiledUnderTheirOrigin()
        {
            // With nested instances written separately, the inner instance is filed under its
            // outer instance's category, family and type. The outer instance has no geometry of
            // its own.
            Properties.Settings.Default.s_nestedAsSeparate = true;
            Model model = new Model();
            FamilySymbol desk = new FamilySymbol(model.Doc) { Name = "Desk 1200", Family = new Family(model.Doc) { Name = "Desk" } };
            FamilySymbol drawer = new FamilySymbol(model.Doc) { Name = "Drawer 400", Family = new Family(model.Doc) { Name = "Drawer" } };
            FamilyInstance outer = new FamilyInstance(model.Doc) { Name = "Desk 1200", Category = new Category("Furniture"), Symbol = desk };
            FamilyInstance inner = new FamilyInstance(model.Doc) { Name = "Drawer 400", Category = new Category("Casework"), Symbol = drawer, SuperComponent = outer };
            inner.Geometry = new GeometryElement(Model.Solid(ElementId.InvalidElementId));
            Part part = new Part(model.Doc) { Name = "Part", Category = new Category("Parts"), Geometry = new GeometryElement(Model.Solid(ElementId.InvalidElementId)) };
            // A part is filed by its original category, family and type parameters, even though
            // the Parts category itself is excluded.
            part.Parameters.Insert(new Parameter(new Definition("Original Category") { BuiltInParameter = BuiltInParameter.DPART_ORIGINAL_CATEGORY }, "Walls"));
            part.Parameters.Insert(new Parameter(new Definition("Original Family") { BuiltInParameter = BuiltInParameter.DPART_ORIGINAL_FAMILY }, "Basic Wall"));
            part.Parameters.Insert(new Parameter(new Definition("Original Type") { BuiltInParameter = BuiltInParameter.DPART_ORIGINAL_TYPE }, "Generic"));

            string scene = model.Export();

            // A type node's uid joins category, family and type names with no separator.
            Assert.Contains(inner.UniqueId, Scene.Block(scene, "uid \"FurnitureDeskDesk 1200\""));
            // The inner instance's own category, Casework, gets no node of its own.
            Assert.DoesNotContain("\"Casework\"", scene);
            Assert.Contains(part.UniqueId, Scene.Block(scene, "uid \"WallsBasic WallGeneric\""));
        }

        [Fact]
        public void ScanCategoriesListsEachCategoryOnceSortedByName()
        {
            Model model = new Model();
            // No geometry is needed to be listed. Walls appears twice here but is expected as a
            // single key.
            model.Add("Walls", "Basic Wall", "Generic");
            model.Add("Doors", "Single", "900");
            model.Add("Walls", "Curtain Wall", "Glazed");

            using (DataGenerator generator = model.Generator())
            {
                Assert.Equal(new[] { "Doors", "Walls" }, generator.ScanCategories().Keys);
            }
        }
    }
}
