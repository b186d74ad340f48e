// Stand-in for the Revit API (RevitAPI.dll, RevitAPIUI.dll): Revit is the host program and cannot
// run here. These are the parts the host hands to an external command.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation
{
    public class Application
    {
        public Options NewGeometryOptions()
        {
            return new Options();
        }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        public Application()
        {
            Create = new Autodesk.Revit.Creation.Application();
            Documents = new DocumentSet();
        }

        public Autodesk.Revit.Creation.Application Create { get; }

        /// <summary>The open documents, the linked ones among them.</summary>
        public DocumentSet Documents { get; }
    }
}

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Manual
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
            Mode = mode;
        }

        public TransactionMode Mode { get; }
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An empty class in this stub, whereas Revit's ElementSet is an enumerable set of elements
    /// with Insert and Size.
    /// </summary>
    public class ElementSet { }
}

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
    }

    public class UIApplication
    {
        public UIApplication(Autodesk.Revit.ApplicationServices.Application application)
        {
            Application = application;
        }

        public Autodesk.Revit.ApplicationServices.Application Application { get; }
        /// <summary>
        /// Settable in this stub, while Revit's ActiveUIDocument is read-only.
        /// </summary>
        public UIDocument ActiveUIDocument { get; set; }
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application)
        {
            Application = application;
        }

        public UIApplication Application { get; }
    }
}
