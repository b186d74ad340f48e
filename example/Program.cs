using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using MELRONO;

// The host's part, as Revit plays it: a small model in a 3D view, then the external command.
// Each argument names a setting of the add-in to switch on, e.g. s_createViewpoints.
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        // Each argument must match a setting name exactly. The value is always set to true, so
        // nothing can be switched off from here.
        foreach (string setting in args)
        {
            MELRONO.Properties.Settings.Default[setting] = true;
        }

        var app = new Autodesk.Revit.ApplicationServices.Application();
        var doc = new Document("Sample Tower");
        app.Documents.Insert(doc);
        // Lengths are shown in meters. The coordinates below are given as raw numbers.
        doc.GetUnits().SetFormatOptions(UnitType.UT_Length, new FormatOptions(DisplayUnitType.DUT_METERS));

        var level1 = new Level(doc) { Name = "Level 1", Elevation = 0 };
        var level2 = new Level(doc) { Name = "Level 2", Elevation = 10 };
        var phase = new Phase(doc) { Name = "New Construction" };
        doc.Phases.Append(phase);
        Workset workset = Workset.Create(doc, "Shell and Core");

        var concrete = new Material(doc) { Name = "Concrete", Color = new Color(160, 160, 160) };
        var glass = new Material(doc) { Name = "Glass", Color = new Color(120, 180, 220), Transparency = 60 };

        // a wall: a solid with its material, and parameters of each storage type
        var wallType = new ElementType(doc) { Name = "Generic - 200mm", FamilyName = "Basic Wall" };
        var wall = new Element(doc) { Name = "Generic - 200mm", Category = new Category("Walls") };
        wall.ChangeTypeId(wallType.Id);
        // The wall spans 0..20 along X, 0..0.66 along Y and 0..10 along Z.
        wall.Geometry = new GeometryElement(Box(new XYZ(0, 0, 0), new XYZ(20, 0.66, 10), concrete.Id));
        // These parameters cover each storage type in turn: double, yes/no, int, string and
        // element id.
        wall.Parameters.Insert(new Parameter(new Definition("Length") { UnitType = UnitType.UT_Length }, 20.0));
        wall.Parameters.Insert(new Parameter(new Definition("Structural") { ParameterType = ParameterType.YesNo }, 1));
        wall.Parameters.Insert(new Parameter(new Definition("Layers"), 3));
        wall.Parameters.Insert(new Parameter(new Definition("Mark"), "W-01"));
        wall.Parameters.Insert(new Parameter(new Definition("Base Constraint"), level1.Id));
        // The workset goes in as its integer value, so this is an int parameter and not an element
        // id.
        wall.Parameters.Insert(new Parameter(new Definition("Workset"), workset.Id.IntegerValue));
        wall.Parameters.Insert(new Parameter(new Definition("PHASING.Phase Created"), phase.Id));

        // a window hosted by the wall, with a nested frame
        var windows = new Category("Windows");
        var windowSymbol = new FamilySymbol(doc) { Name = "900 x 1200", Family = new Family(doc) { Name = "Fixed Window" } };
        windowSymbol.Geometry = new GeometryElement(Box(new XYZ(0, 0, 0), new XYZ(3, 0.2, 4), glass.Id));
        var window = new FamilyInstance(doc) { Name = "900 x 1200", Category = windows, Symbol = windowSymbol, Host = wall };
        // The symbol box is 3 by 0.2 by 4. Moved by (5, 0.2, 3), it spans 5..8, 0.2..0.4 and 3..7.
        window.Geometry = new GeometryElement(new GeometryInstance(windowSymbol, Translation(5, 0.2, 3)));
        var frameSymbol = new FamilySymbol(doc) { Name = "Frame", Family = new Family(doc) { Name = "Window Frame" } };
        // The frame carries no material of its own.
        frameSymbol.Geometry = new GeometryElement(Box(new XYZ(0, 0, 0), new XYZ(3.2, 0.1, 0.2), ElementId.InvalidElementId));
        // SuperComponent nests the frame inside the window. Host ties the window to the wall.
        var frame = new FamilyInstance(doc) { Name = "Frame", Category = windows, Symbol = frameSymbol, SuperComponent = window };
        // This gives 4.9..8.1 along X and 2.9..3.1 along Z, so the frame reaches 0.1 past the
        // window on each side.
        frame.Geometry = new GeometryElement(new GeometryInstance(frameSymbol, Translation(4.9, 0.2, 2.9)));

        // a part cut from the wall, a model line and the project base point
        var part = new Part(doc) { Name = "Part", Category = new Category("Parts") };
        part.Parameters.Insert(new Parameter(new Definition("Original Category") { BuiltInParameter = BuiltInParameter.DPART_ORIGINAL_CATEGORY }, "Walls"));
        part.Parameters.Insert(new Parameter(new Definition("Original Family") { BuiltInParameter = BuiltInParameter.DPART_ORIGINAL_FAMILY }, "Basic Wall"));
        part.Parameters.Insert(new Parameter(new Definition("Original Type") { BuiltInParameter = BuiltInParameter.DPART_ORIGINAL_TYPE }, "Generic - 200mm"));
        // The part's Y range 0.66..0.8 starts at the wall's face at Y = 0.66.
        part.Geometry = new GeometryElement(Box(new XYZ(0, 0.66, 0), new XYZ(20, 0.8, 10), concrete.Id));
        var line = new Element(doc) { Name = "Model Lines", Category = new Category("Lines") };
        // The line runs the full 20 of the wall's length, 2 in front of it.
        line.Geometry = new GeometryElement(Line.CreateBound(new XYZ(0, -2, 0), new XYZ(20, -2, 0)));
        // IsShared false marks the project base point, as opposed to the survey point.
        var basePoint = new BasePoint(doc) { Name = "Project Base Point", IsShared = false };
        basePoint.BoundingBox = new BoundingBoxXYZ { Min = new XYZ(-1, -1, 0), Max = new XYZ(1, 1, 0) };
        basePoint.Parameters.Insert(new Parameter(new Definition("Angle to True North") { BuiltInParameter = BuiltInParameter.BASEPOINT_ANGLETON_PARAM }, 0.0));
        basePoint.Parameters.Insert(new Parameter(new Definition("E/W") { BuiltInParameter = BuiltInParameter.BASEPOINT_EASTWEST_PARAM }, 100.0));
        basePoint.Parameters.Insert(new Parameter(new Definition("N/S") { BuiltInParameter = BuiltInParameter.BASEPOINT_NORTHSOUTH_PARAM }, 50.0));
        basePoint.Parameters.Insert(new Parameter(new Definition("Elev") { BuiltInParameter = BuiltInParameter.BASEPOINT_ELEVATION_PARAM }, 5.0));

        var room = new Room(doc) { Name = "Office 101", Category = new Category("Rooms") };
        // A room has no Geometry, only a closed shell: 20 by 14 by 10 at Y 1..15.
        room.ClosedShell = new GeometryElement(Box(new XYZ(0, 1, 0), new XYZ(20, 15, 10), ElementId.InvalidElementId));

        // a linked structural model, open beside the host model
        var linked = new Document("Structure") { IsLinked = true };
        // The linked model is open in the application beside the host, and the link instance below
        // points to it.
        app.Documents.Insert(linked);
        var column = new Element(linked) { Name = "Concrete Column", Category = new Category("Structural Columns") };
        column.Geometry = new GeometryElement(Box(new XYZ(0, 0, 0), new XYZ(1, 1, 10), ElementId.InvalidElementId));
        var linkType = new RevitLinkType(doc) { Name = "Structure" };
        // Moved by 20 along Y, the column lands at Y 20..21.
        var link = new RevitLinkInstance(doc, linked, Translation(0, 20, 0)) { Name = "Structure", Category = new Category("RVT Links") };
        link.ChangeTypeId(linkType.Id);

        var view = new View3D(doc) { Name = "{3D}" };
        // The forward vector aims at the origin: (-30, -30, 25) + 50 × (0.6, 0.6, -0.5) = (0, 0,
        // 0).
        view.SetOrientation(new ViewOrientation3D(new XYZ(-30, -30, 25), new XYZ(0, 0, 1), new XYZ(0.6, 0.6, -0.5)));
        doc.ActiveView = view;

        var uiApp = new UIApplication(app) { ActiveUIDocument = new UIDocument(doc) };
        string message = "";
        Result result = new RevitExportCommand().Execute(new ExternalCommandData(uiApp), ref message, new ElementSet());
        Console.WriteLine(result);
    }

    static Transform Translation(double x, double y, double z)
    {
        // This starts from identity, so the result only moves and never rotates.
        Transform transform = Transform.Identity;
        transform.Origin = new XYZ(x, y, z);
        return transform;
    }

    // a box of six faces, two triangles each
    static Solid Box(XYZ min, XYZ max, ElementId material)
    {
        double[] xs = { min.X, max.X }, ys = { min.Y, max.Y }, zs = { min.Z, max.Z };
        int[][] faces = { new[] { 0, 1, 3, 2 }, new[] { 4, 6, 7, 5 }, new[] { 0, 4, 5, 1 }, new[] { 2, 3, 7, 6 }, new[] { 0, 2, 6, 4 }, new[] { 1, 5, 7, 3 } };
        var solid = new Solid();
        foreach (int[] face in faces)
        {
            var vertices = new List<XYZ>();
            foreach (int corner in face)
            {
                vertices.Add(new XYZ(xs[corner & 1], ys[(corner >> 1) & 1], zs[corner >> 2]));
            }
            // The quad is split into two triangles along the diagonal from its first to its third
            // corner.
            solid.Faces.Append(new Face(new Mesh(vertices, 0, 1, 2, 0, 2, 3)) { MaterialElementId = material });
        }
        return solid;
    }
}
