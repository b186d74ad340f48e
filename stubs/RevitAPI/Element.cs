// Stand-in for the Revit API (RevitAPI.dll): Revit is the host program and cannot run here.
// Elements are data holders: a new element joins its document, and a host sets what it holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        private ElementId m_typeId = ElementId.InvalidElementId;

        public Element(Document document)
        {
            Document = document;
            Id = document.AddElement(this);
            UniqueId = Guid.NewGuid().ToString() + "-" + Id.IntegerValue.ToString("x8");
            Name = "";
            Parameters = new ParameterSet();
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; }
        public virtual string Name { get; set; }
        public Category Category { get; set; }
        public ParameterSet Parameters { get; }

        /// <summary>What get_Geometry returns: null for an element without geometry.</summary>
        public GeometryElement Geometry { get; set; }

        /// <summary>What get_BoundingBox returns.</summary>
        public BoundingBoxXYZ BoundingBox { get; set; }

        public Parameter get_Parameter(BuiltInParameter parameterId)
        {
            return Parameters.Cast<Parameter>().FirstOrDefault(p => p.Definition.BuiltInParameter == parameterId);
        }

        public ElementId GetTypeId()
        {
            return m_typeId;
        }

        public ElementId ChangeTypeId(ElementId typeId)
        {
            m_typeId = typeId;
            return typeId;
        }

        /// <summary>
        /// The options are ignored and the same object is returned, whereas Revit builds the
        /// geometry according to the Options, such as detail level and view.
        /// </summary>
        public GeometryElement get_Geometry(Options options)
        {
            return Geometry;
        }

        /// <summary>
        /// The view is ignored here, whereas Revit gives a box for the view when one is passed and
        /// the model box for null.
        /// </summary>
        public BoundingBoxXYZ get_BoundingBox(View view)
        {
            return BoundingBox;
        }

        public bool IsHidden(View view)
        {
            return view.m_hiddenElementIds.Contains(Id);
        }

        /// <summary>
        /// Only a RevitLinkType counts here, whereas Revit also reports other external references,
        /// such as linked CAD types, as true.
        /// </summary>
        public bool IsExternalFileReference()
        {
            return this is RevitLinkType;
        }

        /// <summary>The valid material ids of the faces of the element's solids.</summary>
        public ICollection<ElementId> GetMaterialIds(bool returnPaintMaterials)
        {
            // returnPaintMaterials is ignored in this stub. In Revit, true gives the materials
            // applied with the Paint tool and false the materials of the element's geometry.
            if (Geometry == null)
            {
                return new List<ElementId>();
            }
            return Geometry.OfType<Solid>()
                .SelectMany(s => Enumerable.Range(0, s.Faces.Size).Select(i => s.Faces.get_Item(i).MaterialElementId))
                .Where(id => id.IntegerValue >= 0).Distinct().ToList();
        }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document) { }

        public string FamilyName { get; set; }
    }

    public class Family : Element
    {
        public Family(Document document) : base(document) { }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document) { }

        public Family Family { get; set; }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document) : base(document) { }

        public FamilySymbol Symbol
        {
            get { return Document.GetElement(GetTypeId()) as FamilySymbol; }
            set { ChangeTypeId(value.Id); }
        }

        public FamilyInstance SuperComponent { get; set; }
        public Element Host { get; set; }
    }

    public class Part : Element
    {
        public Part(Document document) : base(document) { }
    }

    public class BasePoint : Element
    {
        public BasePoint(Document document) : base(document) { }

        public bool IsShared { get; set; }
    }

    public class Level : Element
    {
        public Level(Document document) : base(document) { }

        public double Elevation { get; set; }
    }

    public class Phase : Element
    {
        public Phase(Document document) : base(document) { }
    }

    public class PhaseArray : IEnumerable
    {
        private readonly List<Phase> m_phases = new List<Phase>();

        public int Size
        {
            get { return m_phases.Count; }
        }

        public Phase this[int index]
        {
            get { return m_phases[index]; }
        }

        public void Append(Phase item)
        {
            m_phases.Add(item);
        }

        public IEnumerator GetEnumerator()
        {
            return m_phases.GetEnumerator();
        }
    }

    public class ProjectInfo : Element
    {
        public ProjectInfo(Document document) : base(document) { }
    }

    public class Color
    {
        public Color(byte red, byte green, byte blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
        }

        public byte Red { get; }
        public byte Green { get; }
        public byte Blue { get; }
    }

    public class Material : Element
    {
        public Material(Document document) : base(document) { }

        public Color Color { get; set; }

        /// <summary>0 (opaque) to 100.</summary>
        public int Transparency { get; set; }
    }

    public class GraphicsStyle : Element
    {
        public GraphicsStyle(Document document) : base(document) { }

        public Category GraphicsStyleCategory { get; set; }
    }

    public class Category
    {
        private readonly HashSet<View> m_hiddenInViews = new HashSet<View>();

        public Category(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public Material Material { get; set; }
        public Category Parent { get; set; }

        public bool get_Visible(View view)
        {
            return !m_hiddenInViews.Contains(view);
        }

        public void set_Visible(View view, bool visible)
        {
            if (visible)
            {
                m_hiddenInViews.Remove(view);
            }
            else
            {
                m_hiddenInViews.Add(view);
            }
        }
    }

    public class SelectionFilterElement : Element
    {
        private ICollection<ElementId> m_elementIds = new List<ElementId>();

        public SelectionFilterElement(Document document) : base(document) { }

        public ICollection<ElementId> GetElementIds()
        {
            return m_elementIds;
        }

        public void SetElementIds(ICollection<ElementId> ids)
        {
            m_elementIds = ids;
        }
    }

    public class RevitLinkType : ElementType
    {
        public RevitLinkType(Document document) : base(document) { }
    }

    public class RevitLinkInstance : Element
    {
        private readonly Document m_linkDocument;
        private readonly Transform m_totalTransform;

        public RevitLinkInstance(Document document, Document linkDocument, Transform totalTransform) : base(document)
        {
            m_linkDocument = linkDocument;
            m_totalTransform = totalTransform;
        }

        public Document GetLinkDocument()
        {
            return m_linkDocument;
        }

        public Transform GetTotalTransform()
        {
            return m_totalTransform;
        }
    }

    public class SpatialElement : Element
    {
        public SpatialElement(Document document) : base(document) { }
    }

    public enum TemporaryViewMode
    {
        TemporaryHideIsolate
    }

    public class View : Element
    {
        internal readonly HashSet<ElementId> m_hiddenElementIds = new HashSet<ElementId>();
        private readonly HashSet<ElementId> m_temporaryHiddenElementIds = new HashSet<ElementId>();
        private readonly List<ElementId> m_filters = new List<ElementId>();

        public View(Document document) : base(document) { }

        public void HideElements(ICollection<ElementId> elementIdSet)
        {
            m_hiddenElementIds.UnionWith(elementIdSet);
        }

        public void HideElementsTemporary(ICollection<ElementId> elementIds)
        {
            m_temporaryHiddenElementIds.UnionWith(elementIds);
        }

        public bool IsTemporaryHideIsolateActive()
        {
            return m_temporaryHiddenElementIds.Count > 0;
        }

        /// <summary>
        /// The mode argument is ignored in this stub.
        /// </summary>
        public bool IsElementVisibleInTemporaryViewMode(TemporaryViewMode mode, ElementId id)
        {
            return !m_temporaryHiddenElementIds.Contains(id);
        }

        public void AddFilter(ElementId filterElementId)
        {
            m_filters.Add(filterElementId);
        }

        public ICollection<ElementId> GetFilters()
        {
            return m_filters;
        }
    }

    public class ViewOrientation3D
    {
        public ViewOrientation3D(XYZ eyePosition, XYZ upDirection, XYZ forwardDirection)
        {
            EyePosition = eyePosition;
            UpDirection = upDirection;
            ForwardDirection = forwardDirection;
        }

        public XYZ EyePosition { get; }
        public XYZ UpDirection { get; }
        public XYZ ForwardDirection { get; }
    }

    public class View3D : View
    {
        private ViewOrientation3D m_orientation;

        public View3D(Document document) : base(document) { }

        public ViewOrientation3D GetOrientation()
        {
            return m_orientation;
        }

        public void SetOrientation(ViewOrientation3D newViewOrientation3D)
        {
            m_orientation = newViewOrientation3D;
        }
    }

    public class WorksetId
    {
        public WorksetId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }
    }

    public class Workset
    {
        private Workset(WorksetId id, string name)
        {
            Id = id;
            Name = name;
        }

        public WorksetId Id { get; }
        public string Name { get; }

        public static Workset Create(Document document, string name)
        {
            WorksetTable table = document.GetWorksetTable();
            Workset workset = new Workset(new WorksetId(table.m_worksets.Count + 1), name);
            table.m_worksets.Add(workset);
            return workset;
        }
    }

    public class WorksetTable
    {
        internal readonly List<Workset> m_worksets = new List<Workset>();

        public Workset GetWorkset(WorksetId id)
        {
            return m_worksets.FirstOrDefault(w => w.Id.IntegerValue == id.IntegerValue);
        }
    }
}

namespace Autodesk.Revit.DB.Architecture
{
    public class Room : SpatialElement
    {
        public Room(Document document) : base(document) { }

        /// <summary>The room's closed shell, as the host gives it.</summary>
        public GeometryElement ClosedShell { get; set; }
    }
}
