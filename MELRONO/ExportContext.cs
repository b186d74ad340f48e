using System.Collections.Generic;

// revit API
using Autodesk.Revit.DB;

namespace MELRONO
{
    /// <summary>
    /// Collects the id of every element that the custom exporter visits in the view. Links are
    /// skipped, so only elements of the exported document are collected.
    /// </summary>
    public class ExportContext : IExportContext
    {
        public List<ElementId> m_elements = new List<ElementId>();

        public ExportContext(Document document)
        {
        }

        public bool Start()
        {
            return true;
        }

        public void Finish()
        {
        }

        public bool IsCanceled()
        {
            return false;
        }

        public RenderNodeAction OnElementBegin(ElementId elementId)
        {
            m_elements.Add(elementId);
            return RenderNodeAction.Proceed;
        }

        public void OnElementEnd(ElementId elementId)
        {
        }

        public RenderNodeAction OnLinkBegin(LinkNode node)
        {
            return RenderNodeAction.Skip;
        }

        public void OnLinkEnd(LinkNode node)
        {
        }
    }
}
