/*
 * Exports the model seen in Revit's active view, with its visible linked models, into the entity
 * tree of the base interface and writes it to a file. SaveSPFile creates the file, then
 * ImportInternal opens a root entity and ScanDocument, for each document, builds a sorted
 * category, family and type map of element ids and walks it with the Tree methods, opening and
 * closing one entity per level. ProcessElement writes each element's visible geometry once into an
 * include library and then references it, and parameters become user fields. Levels chosen in
 * LevelSelector become cutting-plane viewpoints, and a progress form is polled for cancel
 * throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Security;

// revit API
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;

// synchro API
using MELRONO;

namespace MELRONO
{
    public partial class DataGenerator :
        CMelrono3DImporterInterface
    {
        /// <summary>
        /// Outcome of SaveSPFile. SUCCESS needs both the import and the file write to succeed,
        /// while a canceled import and any exception both come back as FAILURE, so SaveSPFile
        /// itself returns only SUCCESS or FAILURE.
        /// </summary>
        public enum GeneratorStatus
        {
            SUCCESS,
            FAILURE,
            CANCEL
        }
        /// <summary>
        /// Output writer created fresh by every SaveSPFile call; its file is created before the
        /// import and closed in SaveSPFile's finally block.
        /// </summary>
        private SaveData m_Writer;

        // revit variables
        private readonly Autodesk.Revit.ApplicationServices.Application m_RevitApp;
        private readonly Document m_ActiveDocument;              // the source document from Revit 
        /// <summary>
        /// Document being exported right now. It starts as the active document, and ScanDocument
        /// moves it through the master and then each linked document in turn, so element lookups,
        /// materials and parameters always read the document whose elements are in progress. After
        /// the loop it stays on the last document.
        /// </summary>
        private Document m_currentDocument;
        /// <summary>
        /// View that scopes the whole export: geometry options, element collection, hidden tests,
        /// selection filters and the camera all read it.
        /// </summary>
        private Autodesk.Revit.DB.View m_activeView;
        /// <summary>
        /// Geometry options shared by every get_Geometry call. They are bound to the active view in
        /// the constructor, so geometry comes back as that view shows it and non-visible objects
        /// are left out.
        /// </summary>
        private Options m_ViewOptions;
        /// <summary>
        /// Filled only by ScanCategories: each category name mapped to the first Category found
        /// with it.
        /// </summary>
        private SortedDictionary<string, Category> m_Categories;
        /// <summary>
        /// Level elevations in the document's internal length units, in ascending order, each with
        /// every level name at that elevation. Set only by GetAllLevels through LevelSelector and
        /// read by ProcessActiveViewCamera.
        /// </summary>
        private SortedDictionary<double, List<string>> m_levels;
        /// <summary>
        /// Level names picked in the level form; LevelSelector trims m_levels down to them.
        /// </summary>
        public List<String> m_selectedLevels;
        /// <summary>
        /// Phases of the current document, refreshed per document and used to turn a phase name
        /// into its sequence number.
        /// </summary>
        private PhaseArray m_currentDocPhases;
        /// <summary>
        /// Selection filter name mapped to the element ids that filter holds, filled by ScanFilters
        /// from the active view's filters.
        /// </summary>
        private Dictionary<string, ICollection<ElementId>> m_filters;
        /// <summary>
        /// Workset table of the current document, refreshed per document and used to turn a workset
        /// id parameter into the workset's name.
        /// </summary>
        private WorksetTable m_worksetTable;
        private Units m_docUnits;

        /// <summary>
        /// Progress and cancel form shown during ScanDocument. The loops call DoEvents and then
        /// read its CancelProcess flag, so a cancel click stops collection and element processing
        /// at the next element.
        /// </summary>
        private readonly RevitExportCancelForm m_RevitExportCancel = new RevitExportCancelForm();

        /// <summary>
        /// Documents to export, in order: the active document first with a default transform, then
        /// one entry for each matching visible link instance.
        /// </summary>
        private List<DocumentListItem> m_documents;
        /// <summary>
        /// Ids that the custom exporter met in the active 3D view, or null when that export failed.
        /// IsHiddenElement uses it as its last visibility check.
        /// </summary>
        private List<ElementId> m_visibleElements;
        /// <summary>
        /// Element UniqueId mapped to the include-library entry that holds its geometry. Once an
        /// element's geometry has been written, later uses of the same element only insert a
        /// reference to that entry.
        /// </summary>
        private Dictionary<String, CMelronoID> m_Includes;
        /// <summary>
        /// Every user field name used so far in the export, with the field type it was first given.
        /// It is shared across all entities, not kept per entity.
        /// </summary>
        private Dictionary<String, CMelronoUserFieldType> m_UserFieldTypes;

        /// <summary>
        /// Pairs a document with the transform that places it in the master document's space.
        /// </summary>
        public struct DocumentListItem
        {
            public Document document;
            public CMelronoTransform transform;
        }

        // main control function
        public DataGenerator(Autodesk.Revit.ApplicationServices.Application revitApp, Document doc, Autodesk.Revit.DB.View view)
            : base(true, true)
        {
            // see if we have a valid link
            if (revitApp != null)
            {
                // Fields are set only when revitApp is non-null; otherwise every field below stays
                // null.
                m_RevitApp = revitApp;
                m_ActiveDocument = doc;
                m_currentDocument = doc;
                m_activeView = view;
                m_docUnits = doc.GetUnits();
                // ComputeReferences makes the returned geometry carry references. Binding View
                // below makes get_Geometry return the geometry as that view draws it.
                m_ViewOptions = m_RevitApp.Create.NewGeometryOptions();
                m_ViewOptions.ComputeReferences = true;

                m_Includes = new Dictionary<string, CMelronoID>();
                m_UserFieldTypes = new Dictionary<string, CMelronoUserFieldType>();
                m_ViewOptions.View = m_activeView;
                m_ViewOptions.IncludeNonVisibleObjects = false;

                m_filters = new Dictionary<string, ICollection<ElementId>>();
                m_documents = new List<DocumentListItem>();
                m_visibleElements = new List<ElementId>();
            }
        }

        /// <summary>
        /// Returns SUCCESS only when both the import and the file write succeed. The file is closed
        /// in every case, and an exception also shows a message box.
        /// </summary>
        public GeneratorStatus SaveSPFile(string fileName)
        {
            // Starts as FAILURE, so any path that does not reach the success branch reports
            // failure, a cancel included.
            GeneratorStatus ret = GeneratorStatus.FAILURE;

            // The writer and its file are set up before the import. Because of &&, WriteSPFile
            // runs only when ImportInternal returns true, so a canceled import never reaches the
            // write.
            try
            {
                // Create the writer
                m_Writer = new SaveDataAsSP(fileName);
                // Create the file
                m_Writer.CreateFile();
                // Import the model
                if (ImportInternal() &&
                    // Write the SP file
                    WriteSPFile(new CMelronoString(fileName)))
                {
                    ret = GeneratorStatus.SUCCESS; // success
                }
            }
            catch (System.Security.SecurityException)
            {
                // A security exception gets its own message. Both handlers close the progress
                // form, and the form is closed again after the finally block as well.
                MessageBox.Show(RevitExportResource.ERR_SECURITY_EXCEPTION, RevitExportResource.MESSAGE_BOX_TITLE,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                m_RevitExportCancel.Close();
                ret = GeneratorStatus.FAILURE;
            }
            catch (System.Exception)
            {
                MessageBox.Show(RevitExportResource.ERR_EXCEPTION, RevitExportResource.MESSAGE_BOX_TITLE,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                m_RevitExportCancel.Close();
                ret = GeneratorStatus.FAILURE;
            }
            finally
            {
                // Close it
                m_Writer.CloseFile();
            }
            // Reached on every path once no exception escapes, so the progress form is closed
            // whatever the outcome.
            m_RevitExportCancel.Close();
            return ret;
        }

        /// <summary>
        /// Opens one root entity that holds everything, with id "0". Its name is the document
        /// title, else the project name, else "root". With shared coordinates on, the base point
        /// transform is set on this root and so moves the whole export. Returns false when the user
        /// canceled; the root has already been closed by then.
        /// </summary>
        public override bool ImportInternal()
        {
            // Synchro 4D works internally with meters for distance values. If there is a requirement in the future for another 
            // default, we can revisit this. We set it to meters here because we currently don't know what the default is
            SetUnits(CMelronoExternalDistanceUnitType.EXTERNAL_DISTANCE_UNIT_TYPE_METERS);

            // Root
            string rootName = m_ActiveDocument.Title;
            // ProjectInformation.Name is read only when the title is empty. A null project name
            // keeps the empty title, which then falls through to "root".
            if (rootName.Length == 0 && m_ActiveDocument.ProjectInformation.Name != null)
            {
                rootName = m_ActiveDocument.ProjectInformation.Name;
            }
            if (rootName.Length == 0)
                rootName = "root";
            OpenEntity(new CMelronoString(rootName), new CMelronoString("0"));
            if (Properties.Settings.Default.s_useSharedCoordinates)
            {
                // read the Project Base Point
                ProcessSharedCoordinates();
            }
            
            // Scan the document
            ScanDocument();

            // Lets the form process a pending cancel click before the flag is read below.
            System.Windows.Forms.Application.DoEvents();
            CloseEntity();

            // check if the cancel button was pressed
            if (m_RevitExportCancel.CancelProcess == true)
            {
                m_RevitExportCancel.Close();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Walks every non-type element of the active document and maps each distinct category name
        /// to the first Category found with it, sorted by name. m_Categories is rebuilt on each
        /// call.
        /// </summary>
        public SortedDictionary<string, Category> ScanCategories()
        {
            m_Categories = new SortedDictionary<string, Category>();

            FilteredElementCollector collector = new FilteredElementCollector(m_ActiveDocument);
            collector.WhereElementIsNotElementType();
            FilteredElementIterator iterator = collector.GetElementIterator();

            iterator.Reset();
            while (iterator.MoveNext())
            {
                Element e = iterator.Current;

                if (e.Category != null && !m_Categories.ContainsKey(e.Category.Name))
                {
                    m_Categories.Add(e.Category.Name, e.Category);
                }
            }

            return m_Categories;
        }

        /// <summary>
        /// Runs once per export. Filters, the progress form, the visible-element list, the document
        /// list and the camera are prepared first; then each document is collected and written in
        /// list order.
        /// </summary>
        private void ScanDocument()
        {
            // ScanFilters and the custom exporter both run while m_currentDocument is still the
            // active document, so the visible-element list covers that document only.
            ScanFilters();

            // only load the progress bar on import
            m_RevitExportCancel.Show();

            // get all elements from the active view, all elements in links are excluded
            GetAllElementsThroughCustomExporter(ref m_visibleElements);

            // generate the import list
            DataGenerator.DocumentListItem masterListItem;
            // The active document goes first with a default transform, so index 1 below is the
            // master and any higher index is a link.
            masterListItem.document = m_ActiveDocument;
            masterListItem.transform = new CMelronoTransform();
            m_documents.Add(masterListItem);
            GetLinkedModels(m_ActiveDocument, ref m_documents);

            // cameras ////////////////////////////////////////////////////////////
            ProcessActiveViewCamera();

            // documentIndex counts from 1 and drives both the progress caption and the master or
            // linked suffix of the node name.
            int documentIndex = 0;
            foreach (DocumentListItem item in m_documents)
            {
                documentIndex++;

                if (m_documents.Count > 1)
                {
                    m_RevitExportCancel.upperLabel.Text = "Document " + documentIndex.ToString() + " of " + m_documents.Count.ToString();
                }

                m_currentDocument = item.document;

                // create the document parent node
                bool bOpened = false;
                // Per-document parent nodes exist only when links were found; with a single
                // document the categories sit directly under the root.
                if (m_documents.Count > 1)
                {
                    string customDocName = m_currentDocument.Title;
                    if (customDocName.Length == 0)
                    {
                        customDocName = m_currentDocument.ProjectInformation.Name;
                    }

                    if (customDocName.Length == 0)
                        customDocName = "Untitled Document";

                    string linkNodeName;
                    // Example: a project titled "Tower" with one link titled "Site" gives the
                    // nodes "Tower - master" and "Site - linked". The node name also serves as its
                    // id.
                    if (documentIndex > 1)
                    {
                        linkNodeName = customDocName + " - linked";
                    }
                    else
                    {
                        linkNodeName = customDocName + " - master";
                    }
                    OpenEntity(new CMelronoString(linkNodeName), new CMelronoString(linkNodeName));
                    bOpened = true;
                }

                // keep track of phases and worksets
                m_currentDocPhases = m_currentDocument.Phases;
                // Phases and the workset table are swapped to the current document before its
                // elements are processed, because ImportElementParameters reads both.
                m_worksetTable = m_currentDocument.GetWorksetTable();

                // get the elements flat ids segregated by types
                SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>> sortedElements =
                    new SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>>();
                // Phase 1 of the progress bar: builds the sorted category, family and type tree of
                // element UniqueIds for this document.
                TreeCollectElements(ref sortedElements);

                // now start saving the entities
                m_RevitExportCancel.SetCurProgress(0);
                // Phase 2 keeps the maximum set in phase 1 and restarts at 0. TreeProcessElements
                // advances it once per collected id.
                m_RevitExportCancel.SetProgressLabel("2/2");

                TreeProcessCategories(sortedElements);

                // A link's transform is set on its document node just before that node is closed,
                // so everything inside is placed by the link instance's total transform. The
                // master node gets no transform.
                if (bOpened)
                {
                    if (documentIndex > 1)
                    {
                        SetTransform(item.transform);
                    }
                    CloseEntity();
                }

                // Rooms are written after the document node is closed, so their workspaces sit
                // under the root and carry the document's transform themselves.
                if (Properties.Settings.Default.s_generateWorkspaces == true)
                {
                    GetDocumentRooms(item.transform);
                }
            }
        }

        /// <summary>
        /// Scan filters
        /// </summary>
        private void ScanFilters()
        {
            // Only selection filters are kept, keyed by name with the ids they select. Other
            // filter kinds fail the cast and are skipped.
            ICollection<ElementId> filterList = m_activeView.GetFilters();

            foreach (var item in filterList)
            {
                SelectionFilterElement filter = m_currentDocument.GetElement(item) as SelectionFilterElement;

                if (filter != null)
                {
                    string filterName = filter.Name;
                    ICollection<ElementId> ids = filter.GetElementIds();

                    m_filters.Add(filterName, ids);
                }
            }
        }

        // process the Project Base Point and Shared Project Point
        // this will transform the whole file by the shared coordinates offset
        private void ProcessSharedCoordinates()
        {
            // create the filter
            ElementClassFilter basePointFilter = new ElementClassFilter(typeof(BasePoint));

            // collect elements
            FilteredElementCollector collector = new FilteredElementCollector(m_currentDocument);
            // Collects every BasePoint of the document. The project base point and the survey
            // point are both BasePoints and are told apart by IsShared.
            collector.WherePasses(basePointFilter);
            FilteredElementIterator iterator = collector.GetElementIterator();
            iterator.Reset();
            while (iterator.MoveNext())
            {
                BasePoint basePoint = iterator.Current as BasePoint;

                if (basePoint != null)
                {
                    // Angle, east-west, north-south and elevation stay 0 unless they are read from
                    // an unshared base point; values read from a shared point do not reach the
                    // transform.
                    double angle = 0.0;
                    double ew = 0.0;
                    double ns = 0.0;
                    double height = 0.0;

                    Parameter param = basePoint.get_Parameter(BuiltInParameter.BASEPOINT_ANGLETON_PARAM);
                    if (param != null)
                    {
                        if (basePoint.IsShared == false)
                        {
                            angle = param.AsDouble();
                        }
                    }

                    param = basePoint.get_Parameter(BuiltInParameter.BASEPOINT_EASTWEST_PARAM);
                    if (param != null)
                    {
                        if (basePoint.IsShared == true)
                        {
                            double se = param.AsDouble();
                        }
                        else
                        {
                            ew = param.AsDouble();
                        }
                    }

                    param = basePoint.get_Parameter(BuiltInParameter.BASEPOINT_NORTHSOUTH_PARAM);
                    if (param != null)
                    {
                        if (basePoint.IsShared == true)
                        {
                            double sn = param.AsDouble();
                        }
                        else
                        {
                            ns = param.AsDouble();
                        }
                    }

                    param = basePoint.get_Parameter(BuiltInParameter.BASEPOINT_ELEVATION_PARAM);
                    if (param != null)
                    {
                        if (basePoint.IsShared == true)
                        {
                            double elev = param.AsDouble();
                        }
                        else
                        {
                            height = param.AsDouble();
                        }
                    }
                    
                    // get bounding box for calibration model; there is none when the view does not
                    // show the base point, and then no offset to take off
                    BoundingBoxXYZ boxBasePoint = basePoint.get_BoundingBox(m_activeView);
                    // Without a bounding box the minimums are 0, so the translation is the raw
                    // east-west, north-south and elevation values.
                    double minX = boxBasePoint != null ? boxBasePoint.Min.X : 0.0;
                    double minY = boxBasePoint != null ? boxBasePoint.Min.Y : 0.0;
                    double minZ = boxBasePoint != null ? boxBasePoint.Min.Z : 0.0;

                    // only transform if this is an unshared base point (most projets are like that)
                    if (basePoint.IsShared == false)
                    {
                        // Rotation is about the vertical axis. The translation is east-west,
                        // north-south, elevation, each minus the minimum of the base point's
                        // bounding box on its own axis.
                        CMelronoTransform sceneOrigin = new CMelronoTransform((float)Math.Cos(angle), -(float)Math.Sin(angle), 0.0F, 0.0F,
                                                                      (float)Math.Sin(angle), (float)Math.Cos(angle), 0.0F, 0.0F,
                                                                      0.0F, 0.0F, 1.0F, 0.0F,
                                                                      (float)(ew - minX), (float)(ns - minY), (float)(height - minZ), 1.0F);

                        // Example: angle 0, east-west 100, north-south 50 and elevation 10, with a
                        // box minimum of (0, 0, 0), give an identity rotation and a translation of
                        // (100, 50, 10). The transform goes on the root entity, which is open at
                        // this point.
                        SetTransform(sceneOrigin);
                    }
                }
            }
        }

        /// <summary>
        /// Fills entitiesTree as category, then family, then type, each level sorted by name, with
        /// the UniqueIds of the current document's non-type elements. When the user cancels it
        /// returns early and leaves a partial tree.
        /// </summary>
        private void TreeCollectElements(ref SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>> entitiesTree)
        {
            FilteredElementCollector collector = null;
            try
            {
                // Elements are scoped to the active view. When that constructor throws, every
                // non-type element of the document is taken instead, with no view filter.
                collector = new FilteredElementCollector(m_currentDocument, m_activeView.Id);
            }
            catch (Exception)
            {
                collector = new FilteredElementCollector(m_currentDocument);
            }

            collector.WhereElementIsNotElementType();

            // set the progress bar phase to 1/2
            m_RevitExportCancel.SetMaxProgress(collector.Count());
            m_RevitExportCancel.SetCurProgress(0);
            m_RevitExportCancel.SetProgressLabel("1/2");

            foreach (Element e in collector)
            {
                m_RevitExportCancel.IncrProgress();
                System.Windows.Forms.Application.DoEvents();
                if (m_RevitExportCancel.CancelProcess == true)
                    return;

                //scan category, family name and type name
                string category = "Unnamed Category";
                string family = "Unnamed Family";
                string type = "Unnamed Type";

                GetElementCategoryFamilyType(e, m_currentDocument, ref category, ref family, ref type);
                // An element in the Parts category is filed under the category, family and type it
                // was made from, read from its original-category parameters. Only elements still
                // named "Parts" afterwards are dropped later by TreeProcessCategories.
                if (category == "Parts")
                {
                    Part elementPart = e as Part;
                    if (elementPart != null)
                    {
                        GetPartCategoryFamilyType(elementPart, m_currentDocument, ref category, ref family, ref type);
                    }
                }

                // With the nested setting on, a nested family instance is filed under its
                // top-level host's category, family and type, but only when all three names came
                // back non-empty.
                if (Properties.Settings.Default.s_nestedAsSeparate)
                {
                    string categoryParent = "";
                    string familyParent = "";
                    string typeParent = "";
                    if (GetElementCategoryFamilyTypeTopLevelForNested(e, m_currentDocument, ref categoryParent, ref familyParent, ref typeParent)
                        && categoryParent.Length > 0 && familyParent.Length > 0 && typeParent.Length > 0)
                    {
                        category = categoryParent;
                        family = familyParent;
                        type = typeParent;
                    }
                }

                // Missing branches of the tree are created on demand. A failure is shown in a
                // message box, that element is left out, and collection goes on.
                try
                {
                    if (entitiesTree.ContainsKey(category) == false)
                    {
                        entitiesTree.Add(category, new SortedDictionary<string, SortedDictionary<string, List<string>>>());
                    }

                    if (entitiesTree[category].ContainsKey(family) == false)
                    {
                        entitiesTree[category].Add(family, new SortedDictionary<string, List<string>>());
                    }

                    if (entitiesTree[category][family].ContainsKey(type) == false)
                    {
                        entitiesTree[category][family].Add(type, new List<string>());
                    }

                    entitiesTree[category][family][type].Add(e.UniqueId);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Resolves display names for an element. The category is the category name or "Other". The
        /// family is the FamilyInstance's family name, else the family-name parameter, else the
        /// type's FamilyName, else the category name. The type is the element type's name, else the
        /// family name. Returns false if any name came out null and leaves that ref unchanged.
        /// </summary>
        private bool GetElementCategoryFamilyType(Element el, Document doc, ref string category, ref string family, ref string familyType)
        {
            //Category
            Category curr_cat = el.Category;
            string curr_category_name = "Other";
            if (curr_cat != null)
            {
                curr_category_name = curr_cat.Name;
            }

            bool no_family_name = true;
            string curr_family_name = curr_category_name;

            //FamilyInstance
            FamilyInstance fam_inst = el as FamilyInstance;
            if (fam_inst != null)
            {
                // FamilyInstance Instances
                FamilySymbol fam_symb = fam_inst.Symbol;
                if (fam_symb != null)
                {
                    Family fam = fam_symb.Family;
                    if (fam != null)
                    {
                        curr_family_name = fam.Name;
                        no_family_name = false;
                    }
                }
            }
            else
            {
                //non FamilyInstance Instances
                Parameter pa = el.get_Parameter(BuiltInParameter.SYMBOL_FAMILY_NAME_PARAM);
                // An empty family-name parameter counts as missing, so the later fallbacks apply.
                if (pa != null && pa.AsString() != null && pa.AsString().Length > 0)
                {
                    curr_family_name = pa.AsString();
                    no_family_name = false;
                }
            }

            //Types
            string curr_type_name = curr_family_name;
            // Example: an element in category "Walls" with no family parameter and a type named
            // "Generic" whose FamilyName is "Basic" yields Walls, Basic, Generic. With no type at
            // all it yields Walls, Walls, Walls.
            ElementType curr_type = doc.GetElement(el.GetTypeId()) as ElementType;
            if (curr_type != null)
            {
                curr_type_name = curr_type.Name;
                if (no_family_name)
                {
                    curr_family_name = curr_type.FamilyName;
                }
            }

            bool ret = true;

            if (curr_category_name != null)
            {
                category = curr_category_name;
            }
            else
            {
                ret = false;
            }
            if (curr_family_name != null)
            {
                family = curr_family_name;
            }
            else
            {
                ret = false;
            }
            if (curr_type_name != null)
            {
                familyType = curr_type_name;
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Walks up the SuperComponent chain of a nested family instance and leaves the outermost
        /// ancestor's names in the refs. Returns false for an element that is not a FamilyInstance
        /// or not nested, and also when 1024 steps pass without reaching the top; in that case the
        /// refs hold an intermediate ancestor's names.
        /// </summary>
        private bool GetElementCategoryFamilyTypeTopLevelForNested(Element el, Document doc, ref string category, ref string family, ref string familyType)
        {
            FamilyInstance fam_inst = el as FamilyInstance;
            if (fam_inst != null)
            {
                if (fam_inst.SuperComponent != null)
                {
                    // safeguard caps the walk at 1024 levels, so a chain that keeps pointing
                    // upward cannot loop forever.
                    UInt32 safeguard = 0;
                    el = fam_inst.SuperComponent;
                    while (safeguard < 1024)
                    {
                        safeguard++;
                        // The names are overwritten at every step, so after the last step they
                        // belong to the ancestor that has no SuperComponent or is not a
                        // FamilyInstance.
                        GetElementCategoryFamilyType(el, doc, ref category, ref family, ref familyType);
                        fam_inst = el as FamilyInstance;
                        if (fam_inst != null)
                        {
                            if (fam_inst.SuperComponent != null)
                            {
                                el = fam_inst.SuperComponent;
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads the category, family and type a Part was made from out of its original-category,
        /// family and type parameters. Each non-null string replaces the matching ref; a null one
        /// leaves its ref unchanged and makes the result false.
        /// </summary>
        private bool GetPartCategoryFamilyType(Part part, Document doc, ref string category, ref string family, ref string familyType)
        {
            //Category
            string curr_cat = part.get_Parameter(BuiltInParameter.DPART_ORIGINAL_CATEGORY).AsString();
            string curr_family_name = part.get_Parameter(BuiltInParameter.DPART_ORIGINAL_FAMILY).AsString();
            string curr_type_name = part.get_Parameter(BuiltInParameter.DPART_ORIGINAL_TYPE).AsString();

            bool ret = true;

            if (curr_cat != null)
            {
                category = curr_cat;
            }
            else
            {
                ret = false;
            }
            if (curr_family_name != null)
            {
                family = curr_family_name;
            }
            else
            {
                ret = false;
            }
            if (curr_type_name != null)
            {
                familyType = curr_type_name;
            }
            else
            {
                ret = false;
            }
            return ret;
        }
        
        /// <summary>
        /// Writes one entity per category, named and identified by the category name, and hands its
        /// families to TreeProcessFamilies. Categories in the list below are skipped together with
        /// all their elements.
        /// </summary>
        private void TreeProcessCategories(SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, List<string>>>> categories)
        {
            foreach (KeyValuePair<string, SortedDictionary<string, SortedDictionary<string, List<string>>>> category in categories)
            {
                // The node "Parts" has some issues because it opens for each Part element an entity with " Opening 1", " Opening 2"
                // as unique string "ID" if this string is the same Synchro will not import them as separate entities but friendly
                // lets them have their names as unique since it finds duplicated id's
                // The Part geometry is imported simultaneously with it's oroginal category geometry (such as walls, floors etc.)
                // so that we just filter out the "Parts" category here since the parts should be exported
                // with their original category (like wall and not as Part since Parts are intermediary objects from Revit to group 
                // instances that needs modification)
                if
                (
                    category.Key == "Parts"
                    // These categories are excluded from import
                    || category.Key == "Rooms" || category.Key.StartsWith("Analytical ")
                    || category.Key == "Detail Items"
                    || category.Key == "Runs" || category.Key == "<Area Boundary>" 
                    || category.Key == "<Room Separation>" || category.Key == "Guid Grid"
                    || category.Key == "Other" // elements without a category
                    || category.Key == "Reference Planes" || category.Key == "Structural Framing Tags"
                )
                {
                    continue;
                }

                // Open a category entity and process families in it 
                OpenEntity(new CMelronoString(category.Key), new CMelronoString(category.Key));
                TreeProcessFamilies(category.Value, category.Key, category.Key);
                CloseEntity();
            }
        }

        /// <summary>
        /// Writes one entity per family under the open category. Entity ids are built by plain
        /// concatenation: category "Doors" and family "Single" give the id "DoorsSingle", and a
        /// type "900" under it gives "DoorsSingle900".
        /// </summary>
        private void TreeProcessFamilies(SortedDictionary<string, SortedDictionary<string, List<string>>> families, string parentID, string parentName)
        {
            foreach (KeyValuePair<string, SortedDictionary<string, List<string>>> family in families)
            {
                // DoEvents keeps the progress form responsive between families.
                System.Windows.Forms.Application.DoEvents();

                // skip opening system family nodes since we handle these and open their types
                // similar to "Floors" node in the structure tree where some strange bug opens an empty node "Tops"
                if 
                (
                    family.Key == "Floors" ||
                    family.Key == "Roofs" ||
                    family.Key == "Walls"
                )
                {
                    // test for this node to be a main category (Floors, Roof, Walls) and not an area element, since they give some bugs here
                    // in operations like: Floors > Tops
                    if (family.Key == parentName) // parentName is the Main Category!!!
                    {
                        // Example: walls whose family fell back to "Walls" inside category "Walls"
                        // get no family node. Their types go directly under the category, with ids
                        // of "WallsWalls" followed by the type name.
                        TreeProcessFamilyTypes(family.Value, parentID + (family.Key), family.Key);
                        continue;
                    }
                }
                OpenEntity(new CMelronoString(family.Key), new CMelronoString(parentID + family.Key));
                TreeProcessFamilyTypes(family.Value, parentID + family.Key, family.Key);
                CloseEntity();
            }
        }

        /// <summary>
        /// Writes one entity per type, its id being the parent id plus the type name, holding one
        /// entity per element.
        /// </summary>
        private void TreeProcessFamilyTypes(SortedDictionary<string, List<string>> familyTypes, string parentID, string parentName)
        {
            foreach (KeyValuePair<string, List<string>> type in familyTypes)
            {
                OpenEntity(new CMelronoString(type.Key), new CMelronoString(parentID + type.Key));
                TreeProcessElements(type.Value);
                CloseEntity();
            }
        }

        /// <summary>
        /// Writes one entity per element UniqueId, named after the element and identified by the
        /// UniqueId. Parameters, a UID string field and dependency data are added only when
        /// ProcessElement reports geometry; an element without geometry still leaves an empty
        /// entity. Exceptions from those steps are swallowed and CloseEntity still runs, which
        /// keeps every OpenEntity paired.
        /// </summary>
        private void TreeProcessElements(List<string> elements)
        {
            foreach (string element in elements)
            {
                // The bar advances for every id, including ids that no longer resolve to an
                // element.
                m_RevitExportCancel.IncrProgress();

                Autodesk.Revit.DB.Element e = m_currentDocument.GetElement(element);
                if (e != null)
                {
                    // user cancel?
                    System.Windows.Forms.Application.DoEvents();
                    // A cancel returns at once, before any entity is opened for this element, so
                    // the open and close calls stay balanced.
                    if (m_RevitExportCancel.CancelProcess == true)
                        return;

                    // open element entity, the id is the Revit UID
                    OpenEntity(new CMelronoString(e.Name), new CMelronoString(e.UniqueId));
                    try
                    {
                        // process the revit element
                        if (ProcessElement(e, false) == true)
                        {
                            // import element parameters, this includes things like material assignment, area, level, etc.
                            ImportElementParameters(m_currentDocument, e);
                            // there is a problem with the translation when the unique identifiers are redefined so we have to add them back as user fields 
                            if (e.UniqueId.Length > 0)
                            {
                                CMelronoID uid = AddEntityUserField(CMelronoUserFieldType.USER_FIELD_TYPE_STRING, new CMelronoString("UID"), new CMelronoString(""));
                                AddEntityUserFieldStringValue(uid, new CMelronoString(e.UniqueId));
                            }

                            // handle element dependencies (for task generation)
                            // Only if is not linked and if this is set so, since Revit generates heavy calculation while doing this...
                            if (m_currentDocument.IsLinked == false && Properties.Settings.Default.s_elementDependencies == true)
                            {
                                ProcessForTaskGeneration(m_currentDocument, e);
                            }
                        }
                    }
                    catch (Exception)
                    { }
                    // done with entity
                    CloseEntity();
                }
            }
        }


        /// <summary>
        /// Returns the id of the first view in doc whose name matches exactly, or InvalidElementId
        /// when none does. All views are loaded into a list before the name test.
        /// </summary>
        private ElementId FindView(Document doc, string activeViewName)
        {
            FilteredElementCollector viewCollector = new FilteredElementCollector(doc);
            viewCollector.OfClass(typeof(Autodesk.Revit.DB.View));
            IEnumerable<Element> viewsWithActiveName = from viewElem in viewCollector.ToList()
                                                       where viewElem.Name == activeViewName
                                                       select viewElem;

            if (viewsWithActiveName.Count() > 0)
                return viewsWithActiveName.First().Id;

            return ElementId.InvalidElementId;
        }

        /// <summary>
        /// Same search as FindView but returns the View itself. First() throws
        /// InvalidOperationException when no view has that name.
        /// </summary>
        private Autodesk.Revit.DB.View FindRevitView(Document doc, string activeViewName)
        {
            FilteredElementCollector viewCollector = new FilteredElementCollector(doc);
            viewCollector.OfClass(typeof(Autodesk.Revit.DB.View));
            IEnumerable<Element> viewsWithActiveName = from viewElem in viewCollector.ToList()
                                                       where viewElem.Name == activeViewName
                                                       select viewElem;

            return viewsWithActiveName.First() as Autodesk.Revit.DB.View;
        }

        /// <summary>
        /// Writes an element's visible geometry into the open entity and returns whether anything
        /// was produced. Each GeometryInstance becomes a child entity through ProcessInstance; then
        /// the element's own geometry is written once into the include library, keyed by UniqueId,
        /// and inserted by reference. ignoreVisibilityList is passed as true for symbols reached
        /// through an instance, so they skip the exporter-list check.
        /// </summary>
        private bool ProcessElement(Element element, bool ignoreVisibilityList = false)
        {
            if (element == null)
                return false;

            GeometryElement geomElement = null;

            try
            {
                // A geometry query that throws is treated as having no geometry.
                geomElement = element.get_Geometry(m_ViewOptions);
            }
            catch (Exception)
            {
                //deal with elements that have no geometry
                //happens with hidden light_source for example (so ignore ther failures)
                return false;
            }
            
            if (geomElement == null || geomElement.Count() == 0)
            {
                return false;
            }

            // check  validity, we do not process paper space elements, otherwise the for these empty boxes are created
            if (IsHiddenElement(element, ignoreVisibilityList))
            {
                return false;
            }

            bool scannedElement = false;

            try
            {
                // Only GeometryInstance objects are handled in this loop; solids, meshes and
                // curves are written by ProcessGeometry below.
                foreach (GeometryObject geomObj in geomElement)
                {
                    if (geomObj.Visibility == Visibility.Visible)
                    {
                        GeometryInstance geomInst = geomObj as GeometryInstance;
                        if (null != geomInst)
                        {
                            scannedElement = ProcessInstance(geomInst) || scannedElement;
                        }
                    }
                }

                // The first time an element is met, its direct geometry goes into a new anonymous
                // entity inside the include library. The include id is kept only if this pass or
                // the instance loop produced something, so an element with nothing to show is
                // tried again next time.
                if (m_Includes.ContainsKey(element.UniqueId) == false)
                {
                    OpenIncludeLibrary();
                    CMelronoID curInclude = OpenEntity();
                    scannedElement = ProcessGeometry(element) || scannedElement;
                    CloseEntity();
                    CloseIncludeLibrary();

                    if (scannedElement == true)
                    {
                        m_Includes.Add(element.UniqueId, curInclude);
                    }
                }

                // Whether it was just written or written earlier, the element's geometry is placed
                // into the open entity by include reference.
                if (m_Includes.ContainsKey(element.UniqueId) == true)
                {
                    InsertInclude(new CMelronoInclude(m_Includes[element.UniqueId]));
                    scannedElement = true;
                }

            }
            catch (Exception)
            {
            }

            // Exceptions inside the geometry pass are swallowed, and the result reports whatever
            // was produced before them.
            return scannedElement;
        }

        /// <summary>
        /// Writes a "Part" entity, identified by UniqueId, holding the element's geometry. An
        /// external file reference, an element without geometry or one hidden in the active view
        /// returns false with no entity opened.
        /// </summary>
        private bool ProcessPart(Element element)
        {
            // check  validity
            if (element.IsExternalFileReference())
            {
                return false;
            }

            GeometryElement geomElement = element.get_Geometry(m_ViewOptions);

            if (null == geomElement)
            {
                return false;
            }

            // check  validity, we do not process paper space elements, otherwise the for these empty boxes are created
            if (element.IsHidden(m_activeView))
            {
                return false;
            }

            OpenEntity(new CMelronoString("Part"), new CMelronoString(element.UniqueId));
            bool scannedElement = ProcessGeometry(element);
            CloseEntity();

            return scannedElement;
        }

        /// <summary>
        /// Wraps a GeometryInstance in an anonymous entity. The symbol's geometry goes in through
        /// ProcessElement, then the instance transform is set so that geometry is placed where the
        /// instance sits. An invisible instance returns false with no entity opened.
        /// </summary>
        private bool ProcessInstance(GeometryInstance instance)
        {
            bool scannedInstance = false;

            if (instance.Visibility != Visibility.Visible)
            {
                return false;
            }

            OpenEntity();

            Element symbol = instance.Symbol;
            if (symbol != null)
            {
                scannedInstance = ProcessElement(symbol, true);
            }

            // SetTransform targets the entity opened above, which is still open here; an instance
            // without a transform leaves the entity unplaced.
            if (instance.Transform != null)
            {
                CMelronoTransform transform = RevitTransformToSynchroTransform(instance.Transform);
                SetTransform(transform);
            }

            CloseEntity();

            return scannedInstance;
        }


        /// <summary>
        /// Returns the category name; for an element with no category, reading Name throws
        /// NullReferenceException.
        /// </summary>
        private string GetElementName(Element element)
        {
            return element.Category.Name;
        }

        /// <summary>
        /// Writes each visible geometry object of the element as its own child entity: solids and
        /// meshes as shells; polylines, bound lines, arcs and ellipses as polylines. Light-source
        /// geometry, unbound lines, GeometryInstances and other curve kinds are skipped. Returns
        /// true when at least one object reported success.
        /// </summary>
        private bool ProcessGeometry(Element element)
        {
            GeometryElement geomElement = element.get_Geometry(m_ViewOptions);

            if (geomElement == null || geomElement.Count() == 0)
            {
                return false;
            }

            bool scannedGeometry = false;
            foreach (GeometryObject geomObj in geomElement)
            {
                if (geomObj.Visibility != Visibility.Visible)
                    continue;

                // skip light sources
                Autodesk.Revit.DB.GraphicsStyle graphicStyle = m_currentDocument.GetElement(geomObj.GraphicsStyleId) as GraphicsStyle;
                if (graphicStyle != null)
                {
                    if (graphicStyle.GraphicsStyleCategory.Name == "Light Source")
                        continue;
                }

                Solid solid = geomObj as Solid;
                if (null != solid)
                {
                    // No transform is passed, so the vertices are written as the geometry reports
                    // them.
                    if(ProcessSolid(solid, null, element.Id))
                        scannedGeometry = true;
                    continue;
                }
                
                PolyLine polyline = geomObj as PolyLine;
                if (null != polyline)
                {
                    if(ScanPolyline(polyline, null))
                        scannedGeometry = true;
                    continue;
                }
                
                Mesh mesh = geomObj as Mesh;
                if (null != mesh)
                {
                    if (ScanMesh(mesh, null, mesh.MaterialElementId, element.Id))
                        scannedGeometry = true;
                    continue;
                }
                
                Curve curve = geomObj as Curve;
                Line line = geomObj as Line;
                if (null != line)
                {
                    // A line that is not bound has no endpoints to write; it falls through the
                    // remaining type checks and is skipped.
                    if (curve.IsBound)
                    {
                        if (ScanLine(line, null))
                            scannedGeometry = true;
                        continue;
                    }
                }

                Arc arc = geomObj as Arc;
                if (null != arc)
                {
                    ScanArc(arc, null);
                    scannedGeometry = true;
                    continue;
                }

                Ellipse ellipse = geomObj as Ellipse;
                if (null != ellipse)
                {
                    ScanEllipse(ellipse, null);
                    scannedGeometry = true;
                }
            }
            return scannedGeometry;
        }
        
        /// <summary>
        /// Writes the polyline's coordinates, converted to float, as one polyline in its own
        /// anonymous entity. Fewer than two coordinates or an exception makes it return false.
        /// OpenEntity and CloseEntity sit outside the try, so they stay paired either way.
        /// </summary>
        private bool ScanPolyline(PolyLine polyline, Transform transform)
        {
            OpenEntity();
            bool scannedPolyline = true;
            try
            {
                int numberOfCoordinates = polyline.NumberOfCoordinates;
                if (numberOfCoordinates < 2)
                    scannedPolyline = false;

                CMelronoPoint3DArray cMelronoVertexArray3D = new CMelronoPoint3DArray();
                cMelronoVertexArray3D.SetSize(numberOfCoordinates);

                for (int i = 0; i < numberOfCoordinates; i++)
                {
                    XYZ vertex = polyline.GetCoordinate(i);
                    cMelronoVertexArray3D.set(i, new CMelronoPoint3D((float)vertex.X, (float)vertex.Y, (float)vertex.Z));
                }

                InsertPolyline(new CMelronoPolyline(cMelronoVertexArray3D));
            }
            catch (Exception)
            {
                scannedPolyline = false;
            }

            CloseEntity();

            return scannedPolyline;
        }

        /// <summary>
        /// Turns a triangle mesh into a shell in a new anonymous entity with its material set.
        /// Vertices go through the optional transform, and each triangle becomes four face entries:
        /// the count 3, then its three vertex indices. Returns false for a null or degenerate mesh,
        /// when no triangle survives, or on an exception.
        /// </summary>
        private bool ScanMesh(Mesh mesh, Transform transform, ElementId materialElementId, ElementId parentElementId)
        {
            if (null == mesh)
            {
                return false;
            }

            bool scannedMesh = false;

            try
            {
                CMelronoPoint3DArray cMelronoPoints3D = new CMelronoPoint3DArray();

                // global vertices
                IList<XYZ> vertices = mesh.Vertices;

                // triangles count
                int triangleCount = mesh.NumTriangles;

                // vertices count
                int vertexCount = vertices.Count();

                // Fewer than one triangle or fewer than three vertices cannot form a face, so no
                // entity is created.
                if (triangleCount < 1 || vertexCount < 3)
                {
                    return false;
                }

                // fill arrays
                // set the size for faster filling
                cMelronoPoints3D.SetSize(vertexCount);

                XYZ xyz;
                for (int i = 0; i < vertexCount; i++)
                {
                    xyz = vertices.ElementAt(i);
                    if(null != transform)
                    {
                        xyz = transform.OfPoint(xyz);
                    }
                    cMelronoPoints3D.set(i, new CMelronoPoint3D((float)xyz.X, (float)xyz.Y, (float)xyz.Z));
                }

                List<int> faceData = new List<int>();

                // set the size for faster filling. Each triangle has 3 vertex index entries + 1 entry for count
                faceData.Capacity = triangleCount*4;

                // Example: the two triangles (0, 1, 2) and (0, 2, 3) give faceData 3, 0, 1, 2, 3,
                // 0, 2, 3.
                for (int i = 0; i < triangleCount; ++i)
                {
                    MeshTriangle triangle = mesh.get_Triangle(i);
                    uint index0 = triangle.get_Index(0);
                    uint index1 = triangle.get_Index(1);
                    uint index2 = triangle.get_Index(2);

                    //deal with 0-1 - 1-2 - 2-3 and 3-4 - 4-5 - 5-6 points transition tris
                    //happens with curved rebared wall for example or spots where arcs have been approximated
                    if (index0 >= vertexCount ||
                        index1 >= vertexCount ||
                        index2 >= vertexCount)
                    {
                        continue;
                    }

                    faceData.Add(3);
                    faceData.Add((int)index0);
                    faceData.Add((int)index1);
                    faceData.Add((int)index2);
                }


                // Fewer than four entries means every triangle was dropped as out of range.
                if (faceData.Count() < 4)
                {
                    return false;
                }

                CMelronoIntArray cMelronoFaces = new CMelronoIntArray(faceData);

                // The entity is opened only after the data is built, so the early returns above
                // never leave an entity open.
                OpenEntity();

                // The material comes from the face's material id, or, when that id is invalid, from
                // the parent element. See MelronoMaterialByMaterialElementID.
                CMelronoMaterial myMat = MelronoMaterialByMaterialElementID(materialElementId, parentElementId);
                SetMaterial(myMat);

                InsertShell(new CMelronoShell(cMelronoPoints3D, cMelronoFaces));

                CloseEntity();

                scannedMesh = true;
            }
            catch (Exception)
            {
                scannedMesh = false;
            }

            return scannedMesh;
        }
        
        /// <summary>
        /// Writes a line's two endpoints as a two-point polyline in its own entity. The entity is
        /// opened and closed even when reading the endpoints throws, and in that case false is
        /// returned.
        /// </summary>
        private bool ScanLine(Line line, Transform transform)
        {
            bool scannedLine = false;

            OpenEntity();

            try
            {
                XYZ p0 = line.GetEndPoint(0);
                XYZ p1 = line.GetEndPoint(1);

                CMelronoPoint3D v0 = new CMelronoPoint3D((float)p0.X, (float)p0.Y, (float)p0.Z);
                CMelronoPoint3D v1 = new CMelronoPoint3D((float)p1.X, (float)p1.Y, (float)p1.Z);

                InsertPolyline(new CMelronoPolyline(v0, v1));
                scannedLine = true;
            }
            catch (Exception)
            {
            }

            CloseEntity();

            return scannedLine;
        }

        /// <summary>
        /// Arcs and ellipses are approximated by the points from Tessellate and written through
        /// ScanTesselated.
        /// </summary>
        private void ScanArc(Arc arc, Transform transform)
        {
            IList<XYZ> tessellatedList = arc.Tessellate();
            ScanTesselated(tessellatedList, "tesselated arc");
        }

        private void ScanEllipse(Ellipse ellipse, Transform transform)
        {
            IList<XYZ> tessellatedList = ellipse.Tessellate();
            ScanTesselated(tessellatedList, "tesselated ellipse");
        }

        /// <summary>
        /// Copies the points, converted to float, into an array and inserts them as a single
        /// polyline in a new anonymous entity.
        /// </summary>
        private void ScanTesselated(IList<XYZ> tesselatedList, string tesselatedName)
        {
            int numVertices = tesselatedList.Count;

            CMelronoPoint3DArray cMelronoPoints3D = new CMelronoPoint3DArray();
            cMelronoPoints3D.SetSize(numVertices);

            for (int i = 0; i < numVertices; i++)
            {
                XYZ xyz = tesselatedList.ElementAt(i);
                cMelronoPoints3D.set(i, new CMelronoPoint3D((float)xyz.X, (float)xyz.Y, (float)xyz.Z));
            }

            OpenEntity();

            InsertPolyline(new CMelronoPolyline(cMelronoPoints3D));
            CloseEntity();
        }

        /// <summary>
        /// Builds the material for one face or mesh. Colour channels go from 0-255 to 0-1, and
        /// transparency goes from 0-100 to a grey transmission of 0-1: colour (255, 128, 0) with
        /// transparency 40 gives diffuse (1.0, 0.502, 0.0) and transmission (0.4, 0.4, 0.4). A
        /// failure part-way returns the material as filled so far.
        /// </summary>
        private CMelronoMaterial MelronoMaterialByMaterialElementID(ElementId materialElementId, ElementId parentElementId)
        {
            CMelronoMaterial melronoMaterial = new CMelronoMaterial();
            try
            {
                // An invalid id means the face has no own material. The fallback order is: the first
                // valid material of the family symbol, then the category material, then white.
                if (materialElementId == ElementId.InvalidElementId)
                {
                    // hasMaterial stays true while no material has been chosen. Each successful
                    // branch clears it, so the later fallbacks are skipped.
                    bool hasMaterial = true;
                    FamilyInstance curElementFamily = m_currentDocument.GetElement(parentElementId) as FamilyInstance;
                    if (curElementFamily != null)
                    {
                        FamilySymbol curElementFamilySymbol = curElementFamily.Symbol;
                        ICollection<ElementId> materialIds = curElementFamilySymbol.GetMaterialIds(true);
                        // The first id that resolves to a Material wins; the remaining ids are not
                        // examined.
                        foreach (ElementId familyMaterialId in materialIds)
                        {
                            if (familyMaterialId != ElementId.InvalidElementId && familyMaterialId != null)
                            {
                                Material validMaterial = m_currentDocument.GetElement(familyMaterialId) as Material;
                                if (validMaterial != null)
                                {
                                    hasMaterial = false;

                                    float transparency = validMaterial.Transparency / 100f;
                                    CMelronoColorRGB diffuseColor = new CMelronoColorRGB(validMaterial.Color.Red / 255.0f, validMaterial.Color.Green / 255.0f, validMaterial.Color.Blue / 255.0f);
                                    CMelronoColorRGB transmitedColor = new CMelronoColorRGB(transparency, transparency, transparency);
                                    melronoMaterial.setDiffuse(diffuseColor);
                                    melronoMaterial.setTransmission(transmitedColor);
                                    break;
                                }
                            }
                        }
                    }

                    try
                    {
                        if (hasMaterial == true)
                        {
                            // The category lookup has its own try, so a failure here still lets
                            // the white fallback below run.
                            Category materialCategory = m_currentDocument.GetElement(parentElementId).Category;
                            if (materialCategory != null)
                            {
                                Material curElementCategoryMaterial = materialCategory.Material;
                                if (curElementCategoryMaterial != null && curElementCategoryMaterial.Id != ElementId.InvalidElementId)
                                {
                                    hasMaterial = false;

                                    float transparency = curElementCategoryMaterial.Transparency / 100f;
                                    CMelronoColorRGB diffuseColor = new CMelronoColorRGB(curElementCategoryMaterial.Color.Red / 255.0f,
                                                                              curElementCategoryMaterial.Color.Green / 255.0f,
                                                                              curElementCategoryMaterial.Color.Blue / 255.0f);
                                    CMelronoColorRGB transmitedColor = new CMelronoColorRGB(transparency, transparency, transparency);
                                    melronoMaterial.setDiffuse(diffuseColor);
                                    melronoMaterial.setTransmission(transmitedColor);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    { }

                    if (hasMaterial == true)
                    {
                        // The white fallback sets only the diffuse colour; transmission stays at
                        // whatever the constructed material holds.
                        melronoMaterial.setDiffuse(new CMelronoColorRGB(1.0f, 1.0f, 1.0f));
                    }
                }
                else
                {
                    // An id that does not resolve to a Material leaves the material as
                    // constructed, with no colour set.
                    Material validMaterial = m_currentDocument.GetElement(materialElementId) as Material;
                    if (validMaterial != null)
                    {
                        float transparency = validMaterial.Transparency / 100f;

                        CMelronoColorRGB diffuseColor = new CMelronoColorRGB(validMaterial.Color.Red / 255.0f, validMaterial.Color.Green / 255.0f, validMaterial.Color.Blue / 255.0f);
                        CMelronoColorRGB transmitedColor = new CMelronoColorRGB(transparency, transparency, transparency);
                        melronoMaterial.setDiffuse(diffuseColor);
                        melronoMaterial.setTransmission(transmitedColor);
                    }
                }
            }
            catch (Exception)
            { }
            return melronoMaterial;
        }

        /// <summary>
        /// Triangulates each visible face of a solid and writes every face mesh through ScanMesh,
        /// using the face's own material id, inside one anonymous entity. Returns true whenever the
        /// solid has faces, even if no face mesh was written. A solid with no faces returns false
        /// without opening an entity.
        /// </summary>
        private bool ProcessSolid(Solid solid, Transform transform, ElementId parentElementId)
        {
            FaceArray facesArray = solid.Faces;
            if (facesArray.Size == 0)
                return false;

            OpenEntity();

            Autodesk.Revit.DB.Face face;
            for (int i = 0; i < facesArray.Size; i++)
            {
                face = facesArray.get_Item(i);
                if (face.Visibility != Visibility.Visible)
                    continue;

                var mesh = face.Triangulate();
                if (null == mesh)
                    continue;

                ScanMesh(mesh, transform, face.MaterialElementId, parentElementId);
            }

            CloseEntity();

            return true;
        }

        /// <summary>
        /// Adds one string user field with the given value to the open entity; an empty name or an
        /// empty value adds nothing.
        /// </summary>
        private void InsertMetadata(string name, string value)
        {
            if (name.Length <= 0 || value.Length <= 0)
            {
                return;
            }

            CMelronoID metadata = AddEntityUserField(CMelronoUserFieldType.USER_FIELD_TYPE_STRING, new CMelronoString(name), new CMelronoString(""));
            AddEntityUserFieldStringValue(metadata, new CMelronoString(value));
        }

        /// <summary>
        /// Turns the element's parameters, then those of its symbol or type, into user fields on
        /// the open entity. Names are gathered into one sorted map, so fields are written in name
        /// order, and symbol and type names get a prefix that keeps them apart from instance ones.
        /// Doubles, Yes/No values and integers get typed fields; element ids, strings, other
        /// storage types and phase values get string fields.
        /// </summary>
        private void ImportElementParameters(Document document, Element element)
        {
            //
            // Get all element parameters as strings and matching name for the storage types
            //
            SortedDictionary<string, Parameter> elementParams = new SortedDictionary<string, Parameter>();
            // Can happen that there are duplicated keys in element.Parameters, so catch exceptions
            foreach (Parameter param in element.Parameters)
            {
                // Add throws on a name that is already present, so the first parameter with a
                // given name is kept and later ones are dropped.
                try
                {
                    elementParams.Add(param.Definition.Name, param);
                }
                catch { }
            }

            //
            // Get also Parameters linked to Symbol (for FamilyInstance)
            //
            FamilyInstance instance = element as FamilyInstance;
            if (instance != null)
            {
                FamilySymbol symbol = instance.Symbol;
                if (symbol != null)
                {
                    foreach (Parameter param in symbol.Parameters)
                    {
                        try
                        {
                            elementParams.Add("Family Parameter: " + param.Definition.Name, param);
                        }
                        catch { }
                    }
                }
            }
            else
            {
                // Elements that are not family instances take their type's parameters instead.
                ElementType type = m_currentDocument.GetElement(element.GetTypeId()) as ElementType;
                if (type != null)
                {
                    foreach (Parameter param in type.Parameters)
                    {
                        try
                        {
                            elementParams.Add("Type Parameter: " + param.Definition.Name, param);
                        }
                        catch { }
                    }
                }
            }
            
            //
            // Import the interested parameters (element and Symbol (for FamilyInstance))
            //
            foreach (KeyValuePair<string, Parameter> param in elementParams)
            {
                string paramName = param.Key;
                
                // skip unmatching name
                if (skipParameter(paramName))
                {
                    continue;
                }

                // remove this to show full parameter name if not succesfully localised
                if(paramName.StartsWith("PG_"))
                {
                    // Example: "PG_Dimensions" becomes "Dimensions". The name is tested against
                    // the filter again after the cut, and an empty result is skipped.
                    paramName = paramName.Remove(0, 3);
                }
                
                // skip unmatching name
                if (skipParameter(paramName) || paramName.Length == 0)
                {
                    continue;
                }

                string melronoStrVal = "";
                bool valueSet = false;
                // A continue inside this switch moves on to the next parameter, skipping the phase
                // and string steps below.
                switch (param.Value.StorageType)
                {
                    case StorageType.Double:
                        // The value is converted from Revit internal units to the document's
                        // display units for that unit type, so the number written matches what the
                        // Revit UI shows. An undefined or custom unit type has no display units, so
                        // that value is written as stored.
                        float melronoVal = (float)param.Value.AsDouble();
                        if (UnitUtils.IsValidUnitType(param.Value.Definition.UnitType))
                        {
                            // Display units come from the active document's settings, also while a
                            // linked document is being exported. Example: an internal length of
                            // 3.28084 with millimetre display units is written as about 1000.
                            FormatOptions formOptions = m_ActiveDocument.GetUnits().GetFormatOptions(param.Value.Definition.UnitType);
                            melronoVal = (float)UnitUtils.ConvertFromInternalUnits(param.Value.AsDouble(), formOptions.DisplayUnits);
                        }
                        // valueSet stays false here, so no string copy of the number is written
                        // later.
                        CMelronoID idf = AddEntityUserFieldWrapper(CMelronoUserFieldType.USER_FIELD_TYPE_FLOAT, paramName);
                        AddEntityUserFieldFloatValue(idf, melronoVal);

                        break;
                    case StorageType.ElementId:

                        Autodesk.Revit.DB.ElementId revitElementId = param.Value.AsElementId();
                        // A negative id, such as InvalidElementId (-1), has no element to name, so
                        // the parameter is skipped.
                        if (revitElementId.IntegerValue < 0)
                            continue;

                        // The referenced element is looked up in the document passed in, which is
                        // the current document when called from TreeProcessElements.
                        melronoStrVal += document.GetElement(revitElementId).Name;
                        valueSet = true;
                        break;
                    case StorageType.Integer:

                        // Yes/No parameters become boolean fields: 0 is false and any other
                        // integer is true.
                        if (param.Value.Definition.ParameterType == ParameterType.YesNo)
                        {
                            CMelronoID idb = AddEntityUserFieldWrapper(CMelronoUserFieldType.USER_FIELD_TYPE_BOOL, paramName);
                            if (param.Value.AsInteger() == 0)
                            {
                                melronoStrVal += "False";
                                AddEntityUserFieldBoolValue(idb, false);
                            }
                            else
                            {
                                melronoStrVal += "True";
                                AddEntityUserFieldBoolValue(idb, true);
                            }
                        }
                        else
                        { 
                            // The workset parameter is stored as an integer id, so it is resolved
                            // to its name through the workset table of the document being exported.
                            if (paramName == "Workset")
                            {
                                Workset curentElementWorkset = m_worksetTable.GetWorkset(new WorksetId(param.Value.AsInteger()));
                                // An id that matches no workset skips the parameter entirely.
                                if (curentElementWorkset == null)
                                    continue;
                                CMelronoID ids = AddEntityUserFieldWrapper(CMelronoUserFieldType.USER_FIELD_TYPE_STRING, paramName);
                                AddEntityUserFieldStringValue(ids, new CMelronoString(curentElementWorkset.Name));
                                continue;
                            }
                            // Other integers get an integer field. The text copy built alongside
                            // is written only if the phase step below sets valueSet.
                            CMelronoID idi = AddEntityUserFieldWrapper(CMelronoUserFieldType.USER_FIELD_TYPE_INTEGER, paramName);
                            melronoStrVal += param.Value.AsInteger().ToString();
                            AddEntityUserFieldIntegerValue(idi, param.Value.AsInteger());
                        }
                        break;
                    case StorageType.String:
                        melronoStrVal += param.Value.AsString();
                        valueSet = true;
                        break;
                    default:
                        // Storage types not handled above are recorded as a fixed placeholder
                        // string.
                        melronoStrVal = "Unexposed parameter";
                        valueSet = true;
                        break;
                }

                // Phase values are resolved only when the document has phases and the name starts
                // with one of the two phasing prefixes. The sequence number is the phase's index
                // in document order: with phases Existing and New Construction, "New Construction"
                // becomes "New Construction; seqNo=1". A name with no match gets seqNo=0.
                if (null != m_currentDocPhases && m_currentDocPhases.Size > 0)
                {
                    if (paramName.StartsWith("PHASING.Phase Created") || paramName.StartsWith("PHASING.Phase Demolished"))
                    {
                        if (melronoStrVal != "-1")
                        {
                            int foundSequenceNo = 0;
                            for (int curPhaseIndex = 0; curPhaseIndex < m_currentDocPhases.Size; curPhaseIndex++)
                            {
                                if (m_currentDocPhases[curPhaseIndex].Name == melronoStrVal)
                                {
                                    foundSequenceNo = curPhaseIndex;
                                    break;
                                }
                            }
                            melronoStrVal = melronoStrVal + "; seqNo=" + foundSequenceNo.ToString();
                            valueSet = true;
                        }
                    }
                }

                // A string field is written only for values flagged as set that still pass the
                // name filter. An existing field of that name on the entity is reused; otherwise a
                // new string field is added through the type registry.
                if (melronoStrVal.Length > 0)
                {
                    if (valueSet && !skipParameter(paramName))
                    {
                        CMelronoID id = GetEntityUserField(new CMelronoString(paramName));
                        if (id == null || !id.isValid())
                        {
                            id = AddEntityUserFieldWrapper(CMelronoUserFieldType.USER_FIELD_TYPE_STRING, paramName);
                        }
                        AddEntityUserFieldStringValue(id, new CMelronoString(melronoStrVal));
                    }
                }
            }
        }

        /// <summary>
        /// A name reused with a different field type gets the type appended, for example "Length"
        /// as integer becomes "Length.USER_FIELD_TYPE_INTEGER". The first type seen for a name
        /// keeps the plain name.
        /// </summary>
        private CMelronoID AddEntityUserFieldWrapper(CMelronoUserFieldType type, string name)
        {
            // We keep a dictionary with names to guarantee no wrong type card exist
            // if it does we add a .+type suffix so that the same name with different types yields distinct cards
            if (m_UserFieldTypes.ContainsKey(name) && (m_UserFieldTypes[name] != type))
            {
                name = name + "." + type.ToString();
            }
            // The suffixed name is registered as well, so later fields with the same name and type
            // share it. The registry spans the whole export, not one entity.
            if (m_UserFieldTypes.ContainsKey(name) == false)
            {
                m_UserFieldTypes.Add(name, type);
            }
            return AddEntityUserField(type, new CMelronoString(name), new CMelronoString(""));
        }

        /// <summary>
        /// Returns true, meaning skip, only when the matching option is on, a match list exists and
        /// the name contains none of its strings; the test is a case-sensitive substring test.
        /// Example: with the list [Area], "Gross Area" is kept and "Volume" is skipped. An empty
        /// list skips every name.
        /// </summary>
        private bool skipParameter(string parameterName)
        {
            // skip if the Exclude import option of a user field is checked and the field doesn't match any of target names
            if (Properties.Settings.Default.s_onlyMatchingUserFields == false)
            {
                return false;
            }

            System.Collections.ArrayList filteredCardNames = Properties.Settings.Default.s_stringsToMatch;
            if (filteredCardNames == null)
            {
                return false;
            }

            foreach (string curFilter in filteredCardNames)
            {
                if (parameterName.Contains(curFilter) == true)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Finds what depends on an element by deleting it inside a transaction and rolling back;
        /// Delete returns the ids of everything removed with it. After the rollback those elements
        /// exist again, so their UniqueIds can be read. All ids except the element's own are
        /// joined, each followed by a semicolon: if deleting A also removes B and C, the field
        /// holds "uidB;uidC;".
        /// </summary>
        private void ProcessForTaskGeneration(Document document, Element element)
        {
            using (Transaction t = new Transaction(document, "dependencies"))
            {
                ICollection<ElementId> elements = null;
                FailureHandlingOptions failOptions = t.GetFailureHandlingOptions();
                // Clearing after rollback discards the warnings the trial delete raised.
                failOptions.SetClearAfterRollback(true);
                t.SetFailureHandlingOptions(failOptions);
                t.Start();
                try
                {
                    elements = document.Delete(element.Id);
                }
                catch (Exception)
                {
                    // A delete that throws is rolled back and nothing is recorded.
                    t.RollBack();
                    return;
                }
                t.RollBack();

                string affectedIDs = "";
                foreach (ElementId deletedElementID in elements)
                {
                    Element currentElement = document.GetElement(deletedElementID);
                    if (currentElement != null && currentElement.UniqueId != element.UniqueId)
                    {
                        affectedIDs += currentElement.UniqueId + ";";
                    }
                }
                if (affectedIDs.Length > 0)
                {
                    InsertMetadata("MELRONO_DEPENDENT.Unique IDs", affectedIDs);
                }
            }
        }

        /// <summary>
        /// Runs a custom export of the active view to learn which element ids it actually draws;
        /// the export context gathers them, and they are copied into elements. Any export failure
        /// sets elements to null, which IsHiddenElement reads as no list.
        /// </summary>
        private void GetAllElementsThroughCustomExporter(ref List<ElementId> elements)
        {
            ExportContext exportContext = new ExportContext(m_currentDocument);
            using (CustomExporter exporter = new CustomExporter(m_currentDocument, exportContext))
            {
                exporter.IncludeGeometricObjects = true;
                try
                {
                    exporter.Export(m_activeView as View3D);

                    elements = new List<ElementId>(exportContext.m_elements);
                }
                catch (Exception)
                {
                    // this fails for section view without 3d, and then there is no list
                    elements = null;
                }
            }
        }

        /// <summary>
        /// For each link instance, adds one entry for each open document whose title equals the
        /// link type's name, ignoring case, as long as the instance is visible in the active view;
        /// the entry is placed by the instance's total transform. Two visible instances of one link
        /// add that document twice, each with its own transform. A failure on one link is swallowed
        /// and the remaining links are still checked.
        /// </summary>
        private void GetLinkedModels(Document doc, ref List<DocumentListItem> linksList)
        {
            FilteredElementCollector linkCollector = new FilteredElementCollector(doc);
            linkCollector.OfClass(typeof(RevitLinkInstance));
            foreach (Element element in linkCollector)
            {
                try
                {
                    RevitLinkInstance instance = element as RevitLinkInstance;
                    if (instance == null)
                        continue;

                    Document linkedDoc = instance.GetLinkDocument();

                    RevitLinkType revitLinkType = doc.GetElement(instance.GetTypeId()) as RevitLinkType;
                    if (revitLinkType != null)
                    {
                        foreach (Document candidateDoc in m_RevitApp.Documents)
                        {
                            // The visibility test is on the link instance in the active view, so a
                            // hidden instance adds nothing.
                            if (candidateDoc.Title.ToUpper() == revitLinkType.Name.ToUpper() && !element.IsHidden(m_activeView))
                            {
                                Transform totalTransform = instance.GetTotalTransform();
                                DocumentListItem item;
                                item.document = candidateDoc;
                                item.transform = RevitTransformToSynchroTransform(totalTransform);
                                linksList.Add(item);
                            }
                        }
                    }
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Each room of the current document becomes a workspace entity that holds the room's
        /// closed shell and is placed with the document's transform.
        /// </summary>
        private void GetDocumentRooms(CMelronoTransform transform)
        {
            // SpatialElement also covers areas and spaces. Only Rooms pass the cast below, and a
            // room without a closed shell is skipped.
            FilteredElementCollector collector = new FilteredElementCollector(m_currentDocument);
            collector.OfClass(typeof(SpatialElement));
            foreach (Element element in collector)
            {
                Autodesk.Revit.DB.Architecture.Room room = element as Autodesk.Revit.DB.Architecture.Room;
                if (room == null || room.ClosedShell == null)
                    continue;

                CMelronoID roomID = OpenEntity(new CMelronoString(room.Name), new CMelronoString(room.UniqueId));
                foreach (GeometryObject geomObj in room.ClosedShell)
                {
                    Solid solid = geomObj as Solid;
                    if (null != solid)
                    {
                        // Shell solids are triangulated like element solids. Faces without a
                        // material id take the room's category material, or white.
                        ProcessSolid(solid, null, room.Id);
                    }
                }
                SetTransform(transform);
                MarkEntityAsWorkspace(roomID);
                CloseEntity();
            }
        }

        /// <summary>
        /// Sets the scene camera from the active 3D view's eye, up and forward vectors, always in
        /// perspective. With the viewpoint option on, it also adds one viewpoint per level name in
        /// m_levels, each sharing that camera and clipped by cutting planes. m_levels is filled
        /// only by GetAllLevels, so LevelSelector has to run before the export when that option is
        /// on.
        /// </summary>
        private void ProcessActiveViewCamera()
        {
            View3D threeDView = m_activeView as View3D;
            // a plan or a section has no camera
            if (threeDView == null)
                return;
            ViewOrientation3D viewOrientation = threeDView.GetOrientation();
            if (viewOrientation == null)
                return;

            CMelronoViewpointCamera melronoCamera = new CMelronoViewpointCamera();
            melronoCamera.setPosition(new CMelronoPoint3D((float)viewOrientation.EyePosition.X, (float)viewOrientation.EyePosition.Y, (float)viewOrientation.EyePosition.Z));
            melronoCamera.setUp(new CMelronoPoint3D((float)viewOrientation.UpDirection.X, (float)viewOrientation.UpDirection.Y, (float)viewOrientation.UpDirection.Z));
            melronoCamera.setForwards(new CMelronoPoint3D((float)viewOrientation.ForwardDirection.X, (float)viewOrientation.ForwardDirection.Y, (float)viewOrientation.ForwardDirection.Z));
            melronoCamera.setProjectionMode(CMelronoCameraProjectionMode.CAMERA_PROJECTION_PERSPECTIVE);

            SetCamera(melronoCamera);

            if (Properties.Settings.Default.s_createViewpoints == true)
            {
                // Each viewpoint gets a bottom plane at its level's elevation and a top plane at
                // either the next higher elevation or a set distance above. Example: level at 10
                // ft, next at 22 ft: the top is at 22 with the level-above option; with it off and
                // a distance of 3 m, the top is at 10 + 3 x 3.28084, about 19.84 ft. Under the
                // level-above option the highest level gets no top plane.
                for (int i = 0; i < m_levels.Count(); i++)
                {
                    KeyValuePair<double, List<string>> curLevel = m_levels.ElementAt(i);
                    foreach (string name in curLevel.Value)
                    {
                        CMelronoViewpoint candidate = new CMelronoViewpoint();
                        CMelronoString txRegistry = new CMelronoString("");

                        candidate.setName(new CMelronoString(name));
                        candidate.setIsViewpoint(true);
                        candidate.setIsFocusTime(false);
                        candidate.setViewpoint(melronoCamera);
                        
                        // A plane id is attached only when it is valid and not null; the viewpoint
                        // is added even with no plane attached.
                        CMelronoID cpIdb = InsertCuttingPlane(name + " - Bottom", (float) m_levels.ElementAt(i).Key, false);
                        if (cpIdb.isValid() && !cpIdb.isNULL())
                        {
                            candidate.addCuttingPlaneID(cpIdb);
                        }
                        if (Properties.Settings.Default.s_useLevelAbove)
                        {
                            if (i < (m_levels.Count() - 1))
                            {
                                float elevation = (float)m_levels.ElementAt(i + 1).Key;
                                CMelronoID cpIdt = InsertCuttingPlane(name + " - Top", elevation, true);
                                if (cpIdt.isValid() && !cpIdt.isNULL())
                                {
                                    candidate.addCuttingPlaneID(cpIdt);
                                }
                            }
                        }
                        else
                        {
                            // the distance from the level is given in meters, the elevation is in feet
                            CMelronoID cpIdt = InsertCuttingPlane(name + " - Top", (float)m_levels.ElementAt(i).Key + (float)Properties.Settings.Default.s_numericDistanceFromLevel*3.28084f, true);
                            if (cpIdt.isValid() && !cpIdt.isNULL())
                            {
                                candidate.addCuttingPlaneID(cpIdt);
                            }
                        }
                        AddViewpoint(candidate, txRegistry);
                    }
                }
            }
        }

        /// <summary>
        /// Copies a Revit transform into a 4x4 matrix whose first three rows are the X, Y and Z
        /// basis vectors and whose fourth row is the origin, with 0, 0, 0, 1 in the last column.
        /// Example: a pure shift by (5, 0, 2) gives identity rows and a last row of (5, 0, 2, 1). A
        /// null transform yields a default-constructed one.
        /// </summary>
        private CMelronoTransform RevitTransformToSynchroTransform(Transform rTransform)
        {
            if (rTransform != null)
            {
                return new CMelronoTransform((float)rTransform.BasisX.X, (float)rTransform.BasisX.Y, (float)rTransform.BasisX.Z, 0.0F,
                                         (float)rTransform.BasisY.X, (float)rTransform.BasisY.Y, (float)rTransform.BasisY.Z, 0.0F,
                                         (float)rTransform.BasisZ.X, (float)rTransform.BasisZ.Y, (float)rTransform.BasisZ.Z, 0.0F,
                                         (float)rTransform.Origin.X, (float)rTransform.Origin.Y, (float)rTransform.Origin.Z, 1.0F);
            }
            return new CMelronoTransform();
        }

        /// <summary>
        /// Rebuilds m_levels from every Level of the active document, keyed by elevation in
        /// ascending order. Levels that share an elevation are listed together, in collector order.
        /// </summary>
        private void GetAllLevels()
        {
            FilteredElementCollector collector = new FilteredElementCollector(m_ActiveDocument);
            IList<Element> rvLevels = collector.OfClass(typeof(Level)).ToElements();

            m_levels = new SortedDictionary<double, List<string>>();
            foreach (Element element in rvLevels)
            {
                Level curLevel = element as Level;
                if (curLevel != null)
                {
                    double curElevation = curLevel.Elevation;
                    string curName = curLevel.Name;
                    if (m_levels.ContainsKey(curElevation) == false)
                    {
                        List<string> cuttingPlaneNames = new List<string>(1);
                        cuttingPlaneNames.Add(curName);
                        m_levels.Add(curElevation, cuttingPlaneNames);
                    }
                    else
                    {
                        m_levels[curElevation].Add(curName);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a named cutting plane from a fixed matrix plus the elevation, hides its
        /// manipulator, adds it and returns the new plane's id. Top planes keep +1 at index 6 and
        /// bottom planes get -1, so the two face opposite ways. Example: a bottom plane at 10 gives
        /// the rows (1,0,0,0), (0,0,-1,0), (0,1,0,0), (0,0,10,1).
        /// </summary>
        private CMelronoID InsertCuttingPlane(string name, float elevation, bool isTop)
        {
            CMelronoCuttingPlane curPlane = new CMelronoCuttingPlane();
            CMelronoString curTxRegistry = new CMelronoString("");

            // plane orientation with Y and Z swapped
            float[] matrixVals = { 1.0f, 0.0f, 0.0f, 0.0f,
								   0.0f, 0.0f, 1.0f, 0.0f,
                                   0.0f, 1.0f, 0.0f, 0.0f,
                                   0.0f, 0.0f, 0.0f, 1.0f};

            // make bottom planes face the opposite direction
            if (isTop == false)
            {
                matrixVals[6] = -1.0f;
            }
            // add the elevation the Z component of the Y height in the column major layout
            matrixVals[14] = elevation;
            CMelronoTransform xform = new CMelronoTransform(matrixVals[0], matrixVals[1], matrixVals[2], matrixVals[3],
                                                    matrixVals[4], matrixVals[5], matrixVals[6], matrixVals[7],
                                                    matrixVals[8], matrixVals[9], matrixVals[10], matrixVals[11],
                                                    matrixVals[12], matrixVals[13], matrixVals[14], matrixVals[15]);
            CMelronoString label = new CMelronoString(name);

            curPlane.setName(label);
            curPlane.setTransform(xform);
            curPlane.setShowManipulator(false); // these orientation drawers are annoying in the 3DViewer

            return AddCuttingPlane(curPlane, curTxRegistry);
        }

        /// <summary>
        /// Decides visibility in four steps and stops at the first that hides the element: hidden
        /// in the active view, not shown under temporary hide/isolate, a hidden category or parent
        /// category, then absence from the custom exporter's list.
        /// </summary>
        private bool IsHiddenElement(Element e, bool ignoreVisibilityList = false)
        {
            // check active view visibility
            bool hidden = e.IsHidden(m_activeView);

            // check visual options
            if (m_activeView.IsTemporaryHideIsolateActive() && hidden == false)
            {
                hidden = !m_activeView.IsElementVisibleInTemporaryViewMode(TemporaryViewMode.TemporaryHideIsolate, e.Id);
            }

            // check category visibility
            if (hidden == false)
            {
                Category category = e.Category;
                // The walk climbs through parent categories, so an element in a visible
                // subcategory of a hidden category counts as hidden. A category whose visibility
                // query throws is treated as visible.
                while (category != null && hidden == false)
                {
                    try
                    {
                        hidden = (category.get_Visible(m_activeView) == false);
                    }
                    catch (Exception)
                    {}
                    category = category.Parent;
                }
            }

            // check GetAllElementsThroughCustomExporter
            if (hidden == false && ignoreVisibilityList == false && m_visibleElements != null && m_currentDocument.IsLinked == false)
            {
                // An element that is not in the custom exporter's list counts as hidden. The list
                // holds the master document's elements only, and there is none when the export
                // failed (a non-3D view), so linked elements and such views are not checked.
                hidden = !m_visibleElements.Exists(x => x == e.Id);                
            }

            return hidden;
        }

        /// <summary>
        /// When viewpoints are enabled, loads the levels and, with manual selection on, lets the
        /// user pick level names and trims m_levels to them. Returns the dialog's result when it is
        /// not OK, and OK in every other case, including when viewpoints are off.
        /// </summary>
        public DialogResult LevelSelector()
        {
            if (Properties.Settings.Default.s_createViewpoints == true)
            {
                GetAllLevels();

                // show the level selection UI
                if (Properties.Settings.Default.s_levelManualSelection == true)
                {
                    m_selectedLevels = new List<String>();
                    // The form is given m_selectedLevels by reference, and the trim below reads
                    // that list as the chosen names.
                    LevelSelectorForm levelForm = new LevelSelectorForm(ref m_selectedLevels);
                    foreach (KeyValuePair<double, List<string>> level in m_levels)
                    {
                        foreach (string name in level.Value)
                        {
                            levelForm.checkedListBoxLevels.Items.Add(name);
                        }
                    }
                    DialogResult dialogResult = levelForm.ShowDialog();

                    // stop if the user did not confirm
                    if (System.Windows.Forms.DialogResult.OK != dialogResult)
                    {
                        return dialogResult;
                    }

                    // keep only the selected levels
                    for (int i = 0; i < m_levels.Count; )
                    {
                        for (int k = 0; k < m_levels.ElementAt(i).Value.Count; )
                        {
                            if (m_selectedLevels.Contains(m_levels.ElementAt(i).Value.ElementAt(k)))
                            {
                                k++;
                                continue;
                            }
                            else
                            {
                                m_levels.ElementAt(i).Value.Remove(m_levels.ElementAt(i).Value.ElementAt(k));
                            }
                        }
                        // remove the levels without any name
                        if (m_levels.ElementAt(i).Value.Count == 0)
                        {
                            m_levels.Remove(m_levels.ElementAt(i).Key);
                        }
                        else
                        {
                            i++;
                        }
                    }
                }
            }

            return System.Windows.Forms.DialogResult.OK;
        }
    }
}
