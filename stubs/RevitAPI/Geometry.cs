// Stand-in for the Revit API (RevitAPI.dll): Revit is the host program and cannot run here.
// Geometry is what the host gives: faces carry their triangulation, curves their tessellation.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }

    public class Transform
    {
        public static Transform Identity
        {
            get
            {
                return new Transform
                {
                    BasisX = new XYZ(1, 0, 0),
                    BasisY = new XYZ(0, 1, 0),
                    BasisZ = new XYZ(0, 0, 1),
                    Origin = new XYZ(0, 0, 0)
                };
            }
        }

        public XYZ BasisX { get; set; }
        public XYZ BasisY { get; set; }
        public XYZ BasisZ { get; set; }
        public XYZ Origin { get; set; }

        public XYZ OfPoint(XYZ point)
        {
            return new XYZ(Origin.X + point.X * BasisX.X + point.Y * BasisY.X + point.Z * BasisZ.X,
                           Origin.Y + point.X * BasisX.Y + point.Y * BasisY.Y + point.Z * BasisZ.Y,
                           Origin.Z + point.X * BasisX.Z + point.Y * BasisY.Z + point.Z * BasisZ.Z);
        }
    }

    public class BoundingBoxXYZ
    {
        public XYZ Min { get; set; }
        public XYZ Max { get; set; }
    }

    public class Options
    {
        public bool ComputeReferences { get; set; }
        public View View { get; set; }
        public bool IncludeNonVisibleObjects { get; set; }
    }

    public enum Visibility
    {
        Visible,
        Invisible
    }

    public class GeometryObject
    {
        public GeometryObject()
        {
            Visibility = Visibility.Visible;
            GraphicsStyleId = ElementId.InvalidElementId;
        }

        public Visibility Visibility { get; set; }
        public ElementId GraphicsStyleId { get; set; }
    }

    public class GeometryElement : GeometryObject, IEnumerable<GeometryObject>
    {
        private readonly List<GeometryObject> m_objects;

        public GeometryElement(params GeometryObject[] objects)
        {
            m_objects = new List<GeometryObject>(objects);
        }

        public IEnumerator<GeometryObject> GetEnumerator()
        {
            return m_objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class GeometryInstance : GeometryObject
    {
        public GeometryInstance(ElementType symbol, Transform transform)
        {
            Symbol = symbol;
            Transform = transform;
        }

        public ElementType Symbol { get; }
        public Transform Transform { get; }
    }

    public class MeshTriangle
    {
        private readonly uint[] m_indices;

        internal MeshTriangle(uint[] indices)
        {
            m_indices = indices;
        }

        public uint get_Index(int idx)
        {
            return m_indices[idx];
        }
    }

    public class Mesh : GeometryObject
    {
        private readonly uint[] m_triangleIndices;

        /// <summary>Three vertex indices a triangle.</summary>
        public Mesh(IList<XYZ> vertices, params uint[] triangleIndices)
        {
            Vertices = vertices;
            m_triangleIndices = triangleIndices;
            MaterialElementId = ElementId.InvalidElementId;
        }

        public IList<XYZ> Vertices { get; }
        public ElementId MaterialElementId { get; set; }

        public int NumTriangles
        {
            get { return m_triangleIndices.Length / 3; }
        }

        public MeshTriangle get_Triangle(int idx)
        {
            return new MeshTriangle(new[] { m_triangleIndices[3 * idx], m_triangleIndices[3 * idx + 1], m_triangleIndices[3 * idx + 2] });
        }
    }

    public class Face : GeometryObject
    {
        private readonly Mesh m_triangulation;

        public Face(Mesh triangulation)
        {
            m_triangulation = triangulation;
            MaterialElementId = ElementId.InvalidElementId;
        }

        public ElementId MaterialElementId { get; set; }

        public Mesh Triangulate()
        {
            // This stub returns the mesh given to the constructor unchanged, while Revit computes
            // a triangulation of the face.
            return m_triangulation;
        }
    }

    public class FaceArray
    {
        private readonly List<Face> m_faces = new List<Face>();

        public int Size
        {
            get { return m_faces.Count; }
        }

        public Face get_Item(int index)
        {
            return m_faces[index];
        }

        public void Append(Face item)
        {
            m_faces.Add(item);
        }
    }

    public class Solid : GeometryObject
    {
        public Solid()
        {
            Faces = new FaceArray();
        }

        public FaceArray Faces { get; }
    }

    public class PolyLine : GeometryObject
    {
        private readonly IList<XYZ> m_coordinates;

        private PolyLine(IList<XYZ> coordinates)
        {
            m_coordinates = coordinates;
        }

        public static PolyLine Create(IList<XYZ> coordinates)
        {
            return new PolyLine(coordinates);
        }

        public int NumberOfCoordinates
        {
            get { return m_coordinates.Count; }
        }

        public XYZ GetCoordinate(int index)
        {
            return m_coordinates[index];
        }
    }

    public abstract class Curve : GeometryObject
    {
        private readonly IList<XYZ> m_tessellation;

        protected Curve(IList<XYZ> tessellation)
        {
            m_tessellation = tessellation;
        }

        /// <summary>Every curve a host makes here has its end points.</summary>
        public bool IsBound
        {
            // Fixed to true in this stub, while Revit reports false for an unbound curve.
            get { return true; }
        }

        /// <summary>
        /// This stub returns the list given at construction, while Revit computes points along the
        /// curve.
        /// </summary>
        public IList<XYZ> Tessellate()
        {
            return m_tessellation;
        }

        /// <summary>
        /// Any index other than 0 gives the last tessellated point in this stub, while Revit
        /// accepts only 0 or 1 and throws for others.
        /// </summary>
        public XYZ GetEndPoint(int index)
        {
            return m_tessellation[index == 0 ? 0 : m_tessellation.Count - 1];
        }
    }

    public class Line : Curve
    {
        private Line(XYZ endpoint1, XYZ endpoint2) : base(new List<XYZ> { endpoint1, endpoint2 }) { }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            return new Line(endpoint1, endpoint2);
        }
    }

    public class Arc : Curve
    {
        public Arc(IList<XYZ> tessellation) : base(tessellation) { }
    }

    public class Ellipse : Curve
    {
        public Ellipse(IList<XYZ> tessellation) : base(tessellation) { }
    }
}
