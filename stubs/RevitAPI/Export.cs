// Stand-in for the Revit API (RevitAPI.dll): Revit is the host program and cannot run here.
// The custom exporter walks the elements a view shows and reports each one to the context.
using System;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum RenderNodeAction
    {
        Proceed,
        Skip
    }

    public class LinkNode
    {
        internal LinkNode() { }
    }

    public interface IExportContext
    {
        bool Start();
        void Finish();
        bool IsCanceled();
        RenderNodeAction OnElementBegin(ElementId elementId);
        void OnElementEnd(ElementId elementId);
        RenderNodeAction OnLinkBegin(LinkNode node);
        void OnLinkEnd(LinkNode node);
    }

    public class CustomExporter : IDisposable
    {
        private readonly Document m_document;
        private readonly IExportContext m_context;

        public CustomExporter(Document document, IExportContext context)
        {
            m_document = document;
            m_context = context;
        }

        public bool IncludeGeometricObjects { get; set; }

        public void Export(View3D view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            if (m_context.Start())
            {
                ExportDocument(m_document, view);
            }
            m_context.Finish();
        }

        /// <summary>Each element not hidden in the view; a link's document is walked in between OnLinkBegin and OnLinkEnd.</summary>
        private void ExportDocument(Document document, View3D view)
        {
            foreach (Element element in new FilteredElementCollector(document).WhereElementIsNotElementType().Where(e => !e.IsHidden(view)))
            {
                if (m_context.IsCanceled())
                {
                    return;
                }
                if (m_context.OnElementBegin(element.Id) == RenderNodeAction.Proceed)
                {
                    RevitLinkInstance link = element as RevitLinkInstance;
                    if (link != null && link.GetLinkDocument() != null)
                    {
                        LinkNode node = new LinkNode();
                        if (m_context.OnLinkBegin(node) == RenderNodeAction.Proceed)
                        {
                            ExportDocument(link.GetLinkDocument(), view);
                        }
                        m_context.OnLinkEnd(node);
                    }
                }
                m_context.OnElementEnd(element.Id);
            }
        }

        public void Dispose() { }
    }
}
