/*
 * Checks how an export writes element parameters as user fields. Each test builds a Model, puts
 * parameters on elements, their types or family symbols, and runs Model.Export. It then reads the
 * fields from the element's block of the scene text, found with Scene.Element.
 * ExporterTest.Dispose reloads the settings after each test, so the matching and dependency
 * switches set here reach no other test.
 */
using System.Collections;
using System.Linq;
using Autodesk.Revit.DB;
using Xunit;

namespace MELRONO.Tests
{
    public class ParameterTests : ExporterTest
    {
        [Fact]
        public void ParametersBecomeUserFieldsOfTheirType()
        {
            Model model = new Model();
            // With lengths shown in meters, a length-typed value is converted: the wall's Length
            // of 10.0 internal feet is expected as 10 × 0.3048 = 3.048.
            model.Doc.GetUnits().SetFormatOptions(UnitType.UT_Length, new FormatOptions(DisplayUnitType.DUT_METERS));
            Level level = new Level(model.Doc) { Name = "Level 1" };
            Phase existing = new Phase(model.Doc) { Name = "Existing" };
            Phase newConstruction = new Phase(model.Doc) { Name = "New Construction" };
            model.Doc.Phases.Append(existing);
            model.Doc.Phases.Append(newConstruction);
            Workset workset = Workset.Create(model.Doc, "Shell");
            Element wall = model.Add("Walls", "Basic Wall", "Generic", Model.Solid(ElementId.InvalidElementId));
            wall.Parameters.Insert(new Parameter(new Definition("Length") { UnitType = UnitType.UT_Length }, 10.0));
            wall.Parameters.Insert(new Parameter(new Definition("Factor"), 0.5));
            wall.Parameters.Insert(new Parameter(new Definition("Layers"), 3));
            // A YesNo parameter holding 1 is expected as the boolean true, not the integer 1.
            wall.Parameters.Insert(new Parameter(new Definition("Structural") { ParameterType = ParameterType.YesNo }, 1));
            wall.Parameters.Insert(new Parameter(new Definition("Mark"), "W-01"));
            // A parameter that holds an element id is written as that element's name, "Level 1",
            // not as the id.
            wall.Parameters.Insert(new Parameter(new Definition("Base Constraint"), level.Id));
            // An integer equal to the workset's id is expected as the workset's name, "Shell".
            wall.Parameters.Insert(new Parameter(new Definition("Workset"), workset.Id.IntegerValue));
            // The phase is written with its position in Doc.Phases. New Construction was appended
            // second, so it gets seqNo=1.
            wall.Parameters.Insert(new Parameter(new Definition("PHASING.Phase Created"), newConstruction.Id));
            // A parameter of the element's type gets the prefix "Type Parameter: " in the
            // element's own block.
            model.Doc.GetElement(wall.GetTypeId()).Parameters.Insert(new Parameter(new Definition("Fire Rating"), "2h"));
            FamilySymbol symbol = new FamilySymbol(model.Doc) { Name = "900", Family = new Family(model.Doc) { Name = "Single" } };
            // A parameter of a family instance's symbol gets the prefix "Family Parameter: ".
            symbol.Parameters.Insert(new Parameter(new Definition("Width"), "900"));
            FamilyInstance window = new FamilyInstance(model.Doc) { Name = "900", Category = new Category("Windows"), Symbol = symbol };
            window.Geometry = new GeometryElement(Model.Solid(ElementId.InvalidElementId));
            // This has the same name as the wall's float Length but holds an integer. The field is
            // expected as Length.USER_FIELD_TYPE_INTEGER, so one field name keeps one value type.
            window.Parameters.Insert(new Parameter(new Definition("Length"), 7));

            string scene = model.Export();

            string fields = Scene.Element(scene, wall);
            Assert.Contains("field \"Length\" = 3.048", fields);
            Assert.Contains("field \"Factor\" = 0.5", fields);
            Assert.Contains("field \"Layers\" = 3", fields);
            Assert.Contains("field \"Structural\" = true", fields);
            Assert.Contains("field \"Mark\" = \"W-01\"", fields);
            Assert.Contains("field \"Base Constraint\" = \"Level 1\"", fields);
            Assert.Contains("field \"Workset\" = \"Shell\"", fields);
            Assert.Contains("field \"PHASING.Phase Created\" = \"New Construction; seqNo=1\"", fields);
            Assert.Contains("field \"Type Parameter: Fire Rating\" = \"2h\"", fields);
            Assert.Contains("field \"UID\" = \"" + wall.UniqueId + "\"", fields);
            // Each field name is declared once with its value type ("float" here), and the
            // declaration refers to a user-field entity.
            Assert.Contains("user-field #", Scene.Block(scene, "float \"Length\""));
            string windowFields = Scene.Element(scene, window);
            Assert.Contains("field \"Family Parameter: Width\" = \"900\"", windowFields);
            Assert.Contains("field \"Length.USER_FIELD_TYPE_INTEGER\" = 7", windowFields);
        }

        [Fact]
        public void ParameterThatRefersToNoElementWritesNoField()
        {
            Model model = new Model();
            Element wall = model.Add("Walls", "Basic Wall", "Generic", Model.Solid(ElementId.InvalidElementId));
            // An invalid id resolves to no element, so no field is written. The UID field shows
            // that the element's block is still there.
            wall.Parameters.Insert(new Parameter(new Definition("Top Constraint"), ElementId.InvalidElementId));

            string scene = model.Export();

            Assert.Contains("field \"UID\"", Scene.Element(scene, wall));
            Assert.DoesNotContain("Top Constraint", scene);
        }

        [Fact]
        public void OnlyParametersThatMatchAStringAreWritten()
        {
            // With matching on, only parameters whose names match an entry of s_stringsToMatch are
            // written. "Comments" matches nothing and is dropped.
            Properties.Settings.Default.s_onlyMatchingUserFields = true;
            Properties.Settings.Default.s_stringsToMatch = new ArrayList { "Mark" };
            Model model = new Model();
            Element wall = model.Add("Walls", "Basic Wall", "Generic", Model.Solid(ElementId.InvalidElementId));
            wall.Parameters.Insert(new Parameter(new Definition("Mark"), "W-01"));
            wall.Parameters.Insert(new Parameter(new Definition("Comments"), "load bearing"));

            string scene = model.Export();

            Assert.Contains("field \"Mark\" = \"W-01\"", Scene.Element(scene, wall));
            Assert.DoesNotContain("Comments", scene);
        }

        [Fact]
        public void DependenciesListWhatIsDeletedWithTheElementAndLeaveTheModelAsItWas()
        {
            // With dependencies on, each element lists the UniqueIds of the elements that depend
            // on it.
            Properties.Settings.Default.s_elementDependencies = true;
            Model model = new Model();
            Element wall = model.Add("Walls", "Basic Wall", "Generic", Model.Solid(ElementId.InvalidElementId));
            FamilySymbol symbol = new FamilySymbol(model.Doc) { Name = "900", Family = new Family(model.Doc) { Name = "Window" } };
            FamilyInstance window = new FamilyInstance(model.Doc) { Name = "900", Category = new Category("Windows"), Symbol = symbol, Host = wall };
            window.Geometry = new GeometryElement(Model.Solid(ElementId.InvalidElementId));
            // The frame depends on the window through SuperComponent, and the window depends on
            // the wall as its host.
            FamilyInstance frame = new FamilyInstance(model.Doc) { Name = "900", Category = new Category("Windows"), Symbol = symbol, SuperComponent = window };
            frame.Geometry = new GeometryElement(Model.Solid(ElementId.InvalidElementId));
            // A snapshot of the elements, compared after the export to show that the lookup adds
            // and removes nothing.
            Element[] before = new FilteredElementCollector(model.Doc).ToArray();

            string scene = model.Export();

            // The wall's list holds both the window and the frame reached through it. Each id is
            // followed by a semicolon, including the last.
            Assert.Contains("field \"MELRONO_DEPENDENT.Unique IDs\" = \"" + window.UniqueId + ";" + frame.UniqueId + ";\"", Scene.Element(scene, wall));
            Assert.Contains("field \"MELRONO_DEPENDENT.Unique IDs\" = \"" + frame.UniqueId + ";\"", Scene.Element(scene, window));
            // The frame has no dependents, so it gets no field at all rather than an empty one.
            Assert.DoesNotContain("MELRONO_DEPENDENT", Scene.Element(scene, frame));
            Assert.Equal(before, new FilteredElementCollector(model.Doc).ToArray());
        }
    }
}
