// Stand-in for the Revit API (RevitAPI.dll): Revit is the host program and cannot run here.
// A plain data holder: public constructors and settable members let a host build a small model.
// Only the types and members that the add-in calls or implements, under Revit's own names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public static readonly ElementId InvalidElementId = new ElementId(-1);

        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override bool Equals(object obj)
        {
            ElementId other = obj as ElementId;
            return !ReferenceEquals(other, null) && other.IntegerValue == IntegerValue;
        }

        public override int GetHashCode()
        {
            return IntegerValue;
        }

        public static bool operator ==(ElementId first, ElementId second)
        {
            return ReferenceEquals(first, null) ? ReferenceEquals(second, null) : first.Equals(second);
        }

        public static bool operator !=(ElementId first, ElementId second)
        {
            return !(first == second);
        }
    }

    public class Document
    {
        // ids are handed out across all documents, so an id never names elements of two documents
        private static int s_nextId = 1;
        internal List<Element> m_elements = new List<Element>();
        private readonly Units m_units = new Units();
        private readonly WorksetTable m_worksetTable = new WorksetTable();

        public Document(string title)
        {
            Title = title;
            Phases = new PhaseArray();
            ProjectInformation = new ProjectInfo(this);
        }

        public string Title { get; set; }
        public ProjectInfo ProjectInformation { get; }
        public PhaseArray Phases { get; }
        public bool IsLinked { get; set; }
        public View ActiveView { get; set; }

        internal ElementId AddElement(Element element)
        {
            m_elements.Add(element);
            return new ElementId(s_nextId++);
        }

        public Units GetUnits()
        {
            return m_units;
        }

        public WorksetTable GetWorksetTable()
        {
            return m_worksetTable;
        }

        public Element GetElement(ElementId id)
        {
            return m_elements.FirstOrDefault(e => e.Id == id);
        }

        public Element GetElement(string uniqueId)
        {
            return m_elements.FirstOrDefault(e => e.UniqueId == uniqueId);
        }

        /// <summary>
        /// Removes the element and every element that goes with it: family instances hosted by it
        /// or nested in it, recursively. Returns the ids of all that was removed.
        /// </summary>
        public ICollection<ElementId> Delete(ElementId elementId)
        {
            // No open transaction is needed here, whereas Revit throws when a document is changed
            // outside a transaction.
            Element element = GetElement(elementId);
            if (element == null)
            {
                throw new ArgumentException("The element does not exist in the document.", "elementId");
            }
            m_elements.Remove(element);
            List<ElementId> deleted = new List<ElementId> { elementId };
            foreach (FamilyInstance dependent in m_elements.OfType<FamilyInstance>().Where(i => i.Host == element || i.SuperComponent == element).ToList())
            {
                if (m_elements.Contains(dependent))
                {
                    deleted.AddRange(Delete(dependent.Id));
                }
            }
            return deleted;
        }
    }

    public class DocumentSet : IEnumerable
    {
        private readonly List<Document> m_documents = new List<Document>();

        /// <summary>
        /// This stub always returns true and keeps duplicates, whereas Revit's DocumentSet is a
        /// set, so inserting a document it already holds returns false.
        /// </summary>
        public bool Insert(Document item)
        {
            m_documents.Add(item);
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            return m_documents.GetEnumerator();
        }
    }

    public enum TransactionStatus
    {
        Started,
        RolledBack
    }

    public class FailureHandlingOptions
    {
        public bool ClearAfterRollback { get; private set; }

        public FailureHandlingOptions SetClearAfterRollback(bool clearAfterRollback)
        {
            ClearAfterRollback = clearAfterRollback;
            return this;
        }
    }

    /// <summary>
    /// Start keeps the document's elements as they are; RollBack, or Dispose before that, puts
    /// them back, so whatever Delete removed in between returns.
    /// </summary>
    public class Transaction : IDisposable
    {
        private readonly Document m_document;
        private FailureHandlingOptions m_failureHandlingOptions = new FailureHandlingOptions();
        private List<Element> m_savedElements;

        /// <summary>
        /// The name is ignored in this stub, whereas Revit shows a transaction's name in its undo
        /// list.
        /// </summary>
        public Transaction(Document document, string name)
        {
            m_document = document;
        }

        public FailureHandlingOptions GetFailureHandlingOptions()
        {
            return m_failureHandlingOptions;
        }

        public void SetFailureHandlingOptions(FailureHandlingOptions options)
        {
            m_failureHandlingOptions = options;
        }

        public TransactionStatus Start()
        {
            m_savedElements = new List<Element>(m_document.m_elements);
            return TransactionStatus.Started;
        }

        public TransactionStatus RollBack()
        {
            m_document.m_elements = m_savedElements;
            m_savedElements = null;
            return TransactionStatus.RolledBack;
        }

        public void Dispose()
        {
            if (m_savedElements != null)
            {
                RollBack();
            }
        }
    }

    public abstract class ElementFilter
    {
        internal abstract bool PassesElement(Element element);
    }

    /// <summary>Passes elements of the class or of a class derived from it.</summary>
    public class ElementClassFilter : ElementFilter
    {
        private readonly Type m_type;

        public ElementClassFilter(Type type)
        {
            m_type = type;
        }

        internal override bool PassesElement(Element element)
        {
            return m_type.IsInstanceOfType(element);
        }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> m_elements;

        public FilteredElementCollector(Document document)
        {
            m_elements = document.m_elements.ToList();
        }

        /// <summary>Holds the elements not hidden in the view; throws for an id that is no view of the document.</summary>
        public FilteredElementCollector(Document document, ElementId viewId)
        {
            View view = document.GetElement(viewId) as View;
            if (view == null)
            {
                throw new ArgumentException("viewId is not a view of this document.", "viewId");
            }
            m_elements = document.m_elements.Where(e => !e.IsHidden(view)).ToList();
        }

        public FilteredElementCollector WhereElementIsNotElementType()
        {
            m_elements = m_elements.Where(e => !(e is ElementType));
            return this;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            return WherePasses(new ElementClassFilter(type));
        }

        public FilteredElementCollector WherePasses(ElementFilter filter)
        {
            m_elements = m_elements.Where(filter.PassesElement);
            return this;
        }

        /// <summary>
        /// With no filter applied, this and the enumerator return every element, whereas Revit
        /// throws InvalidOperationException when a collector is read before any filter is applied.
        /// </summary>
        public IList<Element> ToElements()
        {
            return m_elements.ToList();
        }

        public FilteredElementIterator GetElementIterator()
        {
            return new FilteredElementIterator(ToElements());
        }

        public IEnumerator<Element> GetEnumerator()
        {
            return m_elements.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class FilteredElementIterator
    {
        private readonly IList<Element> m_elements;
        private int m_index = -1;

        internal FilteredElementIterator(IList<Element> elements)
        {
            m_elements = elements;
        }

        public Element Current
        {
            get { return m_elements[m_index]; }
        }

        public bool MoveNext()
        {
            return ++m_index < m_elements.Count;
        }

        public void Reset()
        {
            m_index = -1;
        }
    }
}
