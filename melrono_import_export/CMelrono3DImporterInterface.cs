/*
 * Wraps a native 3D importer object behind a HandleRef so that C# code can set options, feed it
 * entities, resources, tasks and geometry, and write the result out. The two Import methods run in
 * a fixed order: store the source name, register its directory for textures, call the overridable
 * ImportInternal, reset progress, then call a native writer. Nearly every other member is a thin
 * forwarder to melrono_import_exportPINVOKE that passes swigCPtr plus the handles of any wrapper
 * arguments. Calls that pass a wrapper's handle then check SWIGPendingException and rethrow what
 * native code flagged. Current entity, resource and task live in native state rather than in this
 * class, and the static members reach a native configuration store without an instance.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable because an instance may own a native object. The finalizer and Dispose
/// share one release path, so the native delete happens at most once, whichever of them runs first.
/// </summary>
public class CMelrono3DImporterInterface : IDisposable {
  /// <summary>
  /// Handle to the native importer, passed as the first argument of every instance forwarder.
  /// Dispose replaces it with a zero handle, and later Dispose calls test for that zero. The
  /// forwarders below pass it on without testing it first.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Both public constructors
  /// pass true, and the internal constructor takes the value from its caller. Dispose clears it
  /// before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer created elsewhere. Passing cMemoryOwn as false makes Dispose only drop the
  /// handle and never delete, which leaves deletion to whichever object does own the pointer.
  /// </summary>
  internal CMelrono3DImporterInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // A HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable for as long
    // as a P/Invoke call that received the HandleRef is running. The finalizer therefore cannot
    // free the native object in the middle of such a call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets the forwarders pass possibly-null wrapper arguments. A null wrapper becomes a zero handle
  /// rather than a NullReferenceException in C#, and native code decides what a zero handle means.
  /// </summary>
  internal static HandleRef getCPtr(CMelrono3DImporterInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same release path, so an owned native object is still deleted when the wrapper is collected.
  /// </summary>
  ~CMelrono3DImporterInterface() {
    Dispose();
  }

  /// <summary>
  /// Virtual so that derived importers can release their own resources. An override that does not
  /// call this version leaves the native object undeleted until finalization, and finalization also
  /// runs only this virtual Dispose.
  /// </summary>
  public virtual void Dispose() {
    // The lock stops two callers, such as an explicit Dispose and the finalizer thread, from both
    // seeing a non-zero handle and both issuing the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call. If that call throws, the handle is still
          // non-zero, but a later Dispose sees swigCMemOwn as false, skips the delete and only
          // zeroes the handle.
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelrono3DImporterInterface(swigCPtr);
        }
        // The handle is zeroed for owned and borrowed objects alike. Example: for an owned
        // wrapper, the first Dispose deletes and zeroes the handle, and a second Dispose finds the
        // handle zero and goes straight to SuppressFinalize.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached even when the handle was already zero, so disposing an already-released wrapper
      // still takes it off the finalization queue.
      GC.SuppressFinalize(this);
    }
  }

// begin melrono3d
public CMelronoIntegrationProgress m_progress;
/// <summary>
/// m_progress and m_log are public fields that setProgressInterface and setLog assign, or that
/// callers can set directly. ImportToSPFile uses the progress object but not the log, while
/// ImportToGenericFile uses both, passing the log on to WriteGenericFile.
/// </summary>
public CMelronoIntegrationLog m_log;
/// <summary>
/// Holds the source path from the latest ImportToSPFile or ImportToGenericFile call. It is assigned
/// before ImportInternal runs, and nothing else in this class reads it.
/// </summary>
public String m_fileName;


//
// 'WriteSPFile' export method for interactive integration mode.
//
public bool ImportToSPFile(string fileName, string spFileName)
{
    // Imports and writes in one call. ImportInternal takes no arguments, so storing the path here
    // first is how an override can learn which file it is importing.
    m_fileName = fileName;

	// Notify the importer where it should look for the texture files it will export:
	string directoryPath = System.IO.Path.GetDirectoryName(fileName);
	// Path.GetDirectoryName gives an empty string for a bare file name. Example: "part.obj" gives
	// "" and nothing is registered, while "models/part.obj" gives "models", which is registered as
	// a texture location.
	if (directoryPath.Length > 0)
	{
        // Registered before ImportInternal, so the native importer already holds this location
        // while the override runs. The directory string is wrapped in a new CMelronoString for the
        // native call.
        AddTextureFilesLocation(new CMelronoString(directoryPath));
	}
    
	// The base ImportInternal returns false. Without an override, this method therefore returns
	// false and never reaches the write step.
	bool success = ImportInternal();

	// A failed import skips the progress reset and the writer, and its false becomes the method's
	// result.
	if (success)
	{
        // Progress reporting is optional. With no progress object set, the writer still runs but
        // this method sends no progress updates.
        if (m_progress != null) {
			// Sets a 0 to 100 range and puts the position back at 0, so the write phase starts its
			// own count rather than continuing from wherever the import left the bar.
			m_progress.setRange(0, 100);
			m_progress.setProgress(0);
			m_progress.setLabel("Prepare Data For Submission...");
		}

		// The output path is wrapped in a new CMelronoString. WriteSPFile rethrows any exception
		// native code flagged, so such an exception propagates out of this method rather than
		// turning into false.
		success = WriteSPFile(new CMelronoString(spFileName));
	}

	// True only when ImportInternal and WriteSPFile both returned true.
	return success;
}


//
// 'WriteGenericFile' export method for interactive integration mode.
//
public bool ImportToGenericFile(string fileName, string outFileName)
{
    // Follows the same steps as ImportToSPFile, storing the path and registering its directory
    // before the import. It differs only in the final writer and in passing m_log to that writer.
    m_fileName = fileName;

	// Notify the importer where it should look for the texture files it will export:
	string directoryPath = System.IO.Path.GetDirectoryName(fileName);
	if (directoryPath.Length > 0)
	{
        AddTextureFilesLocation(new CMelronoString(directoryPath));
	}
    

	// As in ImportToSPFile, an override of ImportInternal has to return true for anything to be
	// written.
	bool success = ImportInternal();

	if (success)
	{
        // Same optional progress reset as in ImportToSPFile, applied before the generic writer
        // starts.
        if (m_progress != null) {
			m_progress.setRange(0, 100);
			m_progress.setProgress(0);
			m_progress.setLabel("Prepare Data For Submission...");
		}

		// m_log is read at this point rather than at the start, so a log assigned during
		// ImportInternal is the one the writer receives. A null log reaches native code as a zero
		// handle.
		success = WriteGenericFile(new CMelronoString(outFileName), m_log);
	}

	// Either ImportInternal's false or the value WriteGenericFile returned.
	return success;
}


/// <summary>
/// Only stores the reference and does not pass it to native code. In this class the two Import
/// methods are the only readers, and they use it just before the write step.
/// </summary>
public void setProgressInterface(CMelronoIntegrationProgress progress)
{
	m_progress = progress;
}

/// <summary>
/// Only stores the reference. Among the members shown, WriteGenericFile, called from
/// ImportToGenericFile, is the one place the log reaches native code.
/// </summary>
public void setLog(CMelronoIntegrationLog log)
{
	m_log = log;
}

/// <summary>
/// Hook for derived importers. An override can read m_fileName, build the scene through the Open,
/// Insert and Close forwarders, and return true so that the Import method goes on to write.
/// </summary>
public virtual bool ImportInternal()
{
	return false;
}
// end melrono3d

  public CMelrono3DImporterInterface(bool generateFullPathUIDs, bool fillCADProject, bool deleteEmptyChildrenOnCloseEntity) : this(melrono_import_exportPINVOKE.new_CMelrono3DImporterInterface__SWIG_0(generateFullPathUIDs, fillCADProject, deleteEmptyChildrenOnCloseEntity), true) {
  }

  /// <summary>
  /// Both public constructors create a new native importer and take ownership of it. The
  /// three-argument form also passes deleteEmptyChildrenOnCloseEntity, which this two-argument form
  /// does not pass.
  /// </summary>
  public CMelrono3DImporterInterface(bool generateFullPathUIDs, bool fillCADProject) : this(melrono_import_exportPINVOKE.new_CMelrono3DImporterInterface__SWIG_1(generateFullPathUIDs, fillCADProject), true) {
  }

  /// <summary>
  /// Writes whatever the native importer currently holds. It does not call ImportInternal itself,
  /// so it can also follow an importer that was filled through the forwarders directly.
  /// </summary>
  public bool WriteSPFile(CMelronoString fileName) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_WriteSPFile(swigCPtr, CMelronoString.getCPtr(fileName));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as WriteSPFile apart from the extra log handle. A null log is sent as a zero handle.
  /// </summary>
  public bool WriteGenericFile(CMelronoString fileName, CMelronoIntegrationLog log) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_WriteGenericFile(swigCPtr, CMelronoString.getCPtr(fileName), CMelronoIntegrationLog.getCPtr(log));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clear acts only on native state. m_fileName, m_progress and m_log keep their values.
  /// </summary>
  public void Clear() {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_Clear(swigCPtr);
  }

  /// <summary>
  /// Neither this call nor SetCommonOptionsFromProjectConfig takes an argument. Their effect is
  /// visible only through the native option getters below.
  /// </summary>
  public void SetDefaultOptions() {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetDefaultOptions(swigCPtr);
  }

  public void SetCommonOptionsFromProjectConfig() {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetCommonOptionsFromProjectConfig(swigCPtr);
  }

  /// <summary>
  /// Each Get/Set pair reads or writes a native flag with no C# copy, so every getter asks native
  /// code afresh. Only plain values cross the boundary, which is why these calls skip the
  /// pending-exception check.
  /// </summary>
  public bool GetProcessHiddenEntities() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetProcessHiddenEntities(swigCPtr);
    return ret;
  }

  public void SetProcessHiddenEntities(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetProcessHiddenEntities(swigCPtr, value);
  }

  public bool GetProcessWireframe() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetProcessWireframe(swigCPtr);
    return ret;
  }

  public void SetProcessWireframe(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetProcessWireframe(swigCPtr, value);
  }

  public bool GetProcessText() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetProcessText(swigCPtr);
    return ret;
  }

  public void SetProcessText(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetProcessText(swigCPtr, value);
  }

  public bool GetProcessMetaData() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetProcessMetaData(swigCPtr);
    return ret;
  }

  public void SetProcessMetaData(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetProcessMetaData(swigCPtr, value);
  }

  /// <summary>
  /// Accuracy is split into a use-default flag and an integer. The integer setter's argument is
  /// named value_percent, but the wrapper passes it through as is, so no range is enforced in C#.
  /// </summary>
  public bool GetUseDefaultTessellationAccuracy() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetUseDefaultTessellationAccuracy(swigCPtr);
    return ret;
  }

  public int GetTessellationAccuracy() {
    int ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetTessellationAccuracy(swigCPtr);
    return ret;
  }

  public void SetUseDefaultTessellationAccuracy(bool use_default) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetUseDefaultTessellationAccuracy(swigCPtr, use_default);
  }

  public void SetTessellationAccuracy(int value_percent) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetTessellationAccuracy(swigCPtr, value_percent);
  }

  public bool GetFlipZAndYAxes() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetFlipZAndYAxes(swigCPtr);
    return ret;
  }

  public void SetFlipZAndYAxes(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetFlipZAndYAxes(swigCPtr, value);
  }

  public bool GetRotateOnImport() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetRotateOnImport(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps a freshly returned native pointer with ownership set to true. The result is
  /// therefore disposed independently of the importer, and two calls give two wrappers.
  /// </summary>
  public CMelronoPoint3D GetRotateOnImportValue() {
    CMelronoPoint3D ret = new CMelronoPoint3D(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetRotateOnImportValue(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Setting the flag and setting the point are separate native calls. SetRotateOnImportValue does
  /// not touch the flag from the C# side.
  /// </summary>
  public void SetRotateOnImport(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetRotateOnImport(swigCPtr, value);
  }

  /// <summary>
  /// Unlike the flag setter, this call passes a wrapper handle, so it checks for and rethrows a
  /// pending native exception. A null point is sent as a zero handle.
  /// </summary>
  public void SetRotateOnImportValue(CMelronoPoint3D value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetRotateOnImportValue(swigCPtr, CMelronoPoint3D.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Translate and scale follow the same flag-plus-point pattern as rotate, and their point getters
  /// likewise return new owning wrappers.
  /// </summary>
  public bool GetTranslateOnImport() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetTranslateOnImport(swigCPtr);
    return ret;
  }

  public CMelronoPoint3D GetTranslateOnImportValue() {
    CMelronoPoint3D ret = new CMelronoPoint3D(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetTranslateOnImportValue(swigCPtr), true);
    return ret;
  }

  public void SetTranslateOnImport(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetTranslateOnImport(swigCPtr, value);
  }

  public void SetTranslateOnImportValue(CMelronoPoint3D value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetTranslateOnImportValue(swigCPtr, CMelronoPoint3D.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetScaleOnImport() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetScaleOnImport(swigCPtr);
    return ret;
  }

  public CMelronoPoint3D GetScaleOnImportValue() {
    CMelronoPoint3D ret = new CMelronoPoint3D(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetScaleOnImportValue(swigCPtr), true);
    return ret;
  }

  public void SetScaleOnImport(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetScaleOnImport(swigCPtr, value);
  }

  public void SetScaleOnImportValue(CMelronoPoint3D value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetScaleOnImportValue(swigCPtr, CMelronoPoint3D.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The uint parameter rules out negative depths at compile time. This class has no matching
  /// getter.
  /// </summary>
  public void SetLimitTreeStructure(uint max_depth) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetLimitTreeStructure(swigCPtr, max_depth);
  }

  public bool GetBuildResourceTreeOnImport() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetBuildResourceTreeOnImport(swigCPtr);
    return ret;
  }

  public void SetBuildResourceTreeOnImport(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetBuildResourceTreeOnImport(swigCPtr, value);
  }

  /// <summary>
  /// The material is passed by handle. GetWorkspaceMaterial below returns a separate owning wrapper
  /// rather than the object given here.
  /// </summary>
  public void SetWorkspaceMaterial(CMelronoMaterial material) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetWorkspaceMaterial(swigCPtr, CMelronoMaterial.getCPtr(material));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMelronoMaterial GetWorkspaceMaterial() {
    CMelronoMaterial ret = new CMelronoMaterial(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetWorkspaceMaterial(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both Import methods call this once with the source file's directory. Further locations can be
  /// added by calling it directly before an import.
  /// </summary>
  public void AddTextureFilesLocation(CMelronoString path) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddTextureFilesLocation(swigCPtr, CMelronoString.getCPtr(path));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMelronoID OpenEntity(CMelronoString name, CMelronoString uid) {
    // Returns a new CMelronoID wrapper that owns its pointer. A null name or uid is passed to native
    // code as a zero handle.
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_OpenEntity__SWIG_0(swigCPtr, CMelronoString.getCPtr(name), CMelronoString.getCPtr(uid)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload has no wrapper arguments, so unlike the name-and-uid overload it does not check
  /// for a pending native exception.
  /// </summary>
  public CMelronoID OpenEntity() {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_OpenEntity__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Takes no argument, and this class keeps no count of open entities. Pairing each OpenEntity
  /// with a CloseEntity is left to the caller and to native code.
  /// </summary>
  public void CloseEntity() {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_CloseEntity(swigCPtr);
  }

  /// <summary>
  /// Each call builds a separate owning CMelronoID, so two calls give two wrappers that are disposed
  /// independently.
  /// </summary>
  public CMelronoID CurrentEntity() {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_CurrentEntity(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// This and the next two queries take no entity argument and report on the native current entity.
  /// The recursively flag is forwarded unchanged.
  /// </summary>
  public bool CurrentEntityIsExposed() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_CurrentEntityIsExposed(swigCPtr);
    return ret;
  }

  public bool CurrentEntityHasEffectiveGeometries(bool recursively) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_CurrentEntityHasEffectiveGeometries(swigCPtr, recursively);
    return ret;
  }

  public bool CurrentEntityHasEffectiveSubEntities() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_CurrentEntityHasEffectiveSubEntities(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The include-library pair, like the exposed-entity start and stop pair below, holds no C#
  /// state. InIncludeLibrary asks native code instead of reading a local flag.
  /// </summary>
  public void OpenIncludeLibrary() {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_OpenIncludeLibrary(swigCPtr);
  }

  public void CloseIncludeLibrary() {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_CloseIncludeLibrary(swigCPtr);
  }

  public bool InIncludeLibrary() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InIncludeLibrary(swigCPtr);
    return ret;
  }

  public void StartGenerateExposedEntities() {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_StartGenerateExposedEntities(swigCPtr);
  }

  public void StopGenerateExposedEntities() {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_StopGenerateExposedEntities(swigCPtr);
  }

  /// <summary>
  /// Returns the native result directly. StartGenerateExposedEntities and
  /// StopGenerateExposedEntities return nothing, so their effect shows only through native
  /// behaviour.
  /// </summary>
  public bool GenerateExposedEntities() {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GenerateExposedEntities(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The property setters pass a wrapper by handle. A null argument is sent as a zero handle, and a
  /// flagged native exception is rethrown after the call.
  /// </summary>
  public void SetTransform(CMelronoTransform transform) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetTransform(swigCPtr, CMelronoTransform.getCPtr(transform));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaterial(CMelronoMaterial material) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetMaterial(swigCPtr, CMelronoMaterial.getCPtr(material));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextProperties(CMelronoTextProperties properties) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetTextProperties(swigCPtr, CMelronoTextProperties.getCPtr(properties));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLineProperties(CMelronoLineProperties properties) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetLineProperties(swigCPtr, CMelronoLineProperties.getCPtr(properties));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each Insert method sends one geometry wrapper's handle with the importer handle. The
  /// argument's ownership flag is left unchanged, so disposing it is still the caller's job.
  /// </summary>
  public void InsertPolyline(CMelronoPolyline polyline) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertPolyline(swigCPtr, CMelronoPolyline.getCPtr(polyline));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertCircularArc(CMelronoCircularArc arc) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertCircularArc(swigCPtr, CMelronoCircularArc.getCPtr(arc));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertEllipticalArc(CMelronoEllipticalArc arc) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertEllipticalArc(swigCPtr, CMelronoEllipticalArc.getCPtr(arc));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertNurbsCurve(CMelronoNurbsCurve curve) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertNurbsCurve(swigCPtr, CMelronoNurbsCurve.getCPtr(curve));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPolygon(CMelronoPolygon polygon) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertPolygon(swigCPtr, CMelronoPolygon.getCPtr(polygon));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertShell(CMelronoShell shell) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertShell(swigCPtr, CMelronoShell.getCPtr(shell));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertShellTristrip(CMelronoTristrip tristrip) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertShellTristrip(swigCPtr, CMelronoTristrip.getCPtr(tristrip));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertMesh(CMelronoMesh mesh) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertMesh(swigCPtr, CMelronoMesh.getCPtr(mesh));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertCircle(CMelronoCircle circle) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertCircle(swigCPtr, CMelronoCircle.getCPtr(circle));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertEllipse(CMelronoEllipse ellipse) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertEllipse(swigCPtr, CMelronoEllipse.getCPtr(ellipse));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertSphere(CMelronoSphere sphere) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertSphere(swigCPtr, CMelronoSphere.getCPtr(sphere));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertCylinder(CMelronoCylinder cylinder) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertCylinder(swigCPtr, CMelronoCylinder.getCPtr(cylinder));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertExtrusion(CMelronoExtrusion extrusion) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertExtrusion(swigCPtr, CMelronoExtrusion.getCPtr(extrusion));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertPolyCylinder(CMelronoPolyCylinder polycylinder) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertPolyCylinder(swigCPtr, CMelronoPolyCylinder.getCPtr(polycylinder));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertNurbsSurface(CMelronoNurbsSurface surface) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertNurbsSurface(swigCPtr, CMelronoNurbsSurface.getCPtr(surface));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertText(CMelronoText text) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertText(swigCPtr, CMelronoText.getCPtr(text));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertInclude(CMelronoInclude include) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertInclude(swigCPtr, CMelronoInclude.getCPtr(include));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InsertPolygonSoup and InsertPolyPolyline are the only Insert methods that return the native
  /// bool. All the others return void.
  /// </summary>
  public bool InsertPolygonSoup(CMelronoPolygonSoup polygonsoup) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertPolygonSoup(swigCPtr, CMelronoPolygonSoup.getCPtr(polygonsoup));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InsertPolyPolyline(CMelronoPolyPolyline polypolyline) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InsertPolyPolyline(swigCPtr, CMelronoPolyPolyline.getCPtr(polypolyline));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// filterID is a CMelronoID, such as one returned by Add3DFilter. The recursively flag goes to
  /// native code unchanged.
  /// </summary>
  public bool AddEntityTo3DFilter(CMelronoID filterID, bool recursively) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddEntityTo3DFilter(swigCPtr, CMelronoID.getCPtr(filterID), recursively);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ID-based entity user-field setters differ only in the value forwarded: a bool, int or
  /// float, or a CMelronoString handle. userFieldID can come from AddEntityUserField or
  /// GetEntityUserField.
  /// </summary>
  public bool AddEntityUserFieldBoolValue(CMelronoID userFieldID, bool value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddEntityUserFieldBoolValue__SWIG_0(swigCPtr, CMelronoID.getCPtr(userFieldID), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddEntityUserFieldIntegerValue(CMelronoID userFieldID, int value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddEntityUserFieldIntegerValue__SWIG_0(swigCPtr, CMelronoID.getCPtr(userFieldID), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddEntityUserFieldFloatValue(CMelronoID userFieldID, float value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddEntityUserFieldFloatValue__SWIG_0(swigCPtr, CMelronoID.getCPtr(userFieldID), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null value string becomes a zero handle before it reaches native code.
  /// </summary>
  public bool AddEntityUserFieldStringValue(CMelronoID userFieldID, CMelronoString value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddEntityUserFieldStringValue__SWIG_0(swigCPtr, CMelronoID.getCPtr(userFieldID), CMelronoString.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These overloads identify the user field by its CMelronoString name rather than by the CMelronoID that
  /// AddEntityUserField returns.
  /// </summary>
  public bool AddEntityUserFieldBoolValue(CMelronoString userFieldName, bool value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddEntityUserFieldBoolValue__SWIG_1(swigCPtr, CMelronoString.getCPtr(userFieldName), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddEntityUserFieldIntegerValue(CMelronoString userFieldName, int value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddEntityUserFieldIntegerValue__SWIG_1(swigCPtr, CMelronoString.getCPtr(userFieldName), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddEntityUserFieldFloatValue(CMelronoString userFieldName, float value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddEntityUserFieldFloatValue__SWIG_1(swigCPtr, CMelronoString.getCPtr(userFieldName), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddEntityUserFieldStringValue(CMelronoString userFieldName, CMelronoString value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddEntityUserFieldStringValue__SWIG_1(swigCPtr, CMelronoString.getCPtr(userFieldName), CMelronoString.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// entityID is a CMelronoID, such as one returned by OpenEntity or CurrentEntity. A null ID is
  /// sent as a zero handle.
  /// </summary>
  public void MarkEntityAsWorkspace(CMelronoID entityID) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_MarkEntityAsWorkspace(swigCPtr, CMelronoID.getCPtr(entityID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes three handles, any of which becomes zero when its wrapper is null, and returns the
  /// native bool unchanged.
  /// </summary>
  public bool ImportTexture(CMelronoString fileName, CMelronoID textureID, CMelronoString textureName) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_ImportTexture(swigCPtr, CMelronoString.getCPtr(fileName), CMelronoID.getCPtr(textureID), CMelronoString.getCPtr(textureName));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVirtualOrigin(CMelronoPoint3D virtualOrigin) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetVirtualOrigin(swigCPtr, CMelronoPoint3D.getCPtr(virtualOrigin));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int, so native code receives its numeric value. Only a value crosses the
  /// boundary, so no pending-exception check follows.
  /// </summary>
  public void SetUnits(CMelronoExternalDistanceUnitType units) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetUnits(swigCPtr, (int)units);
  }

  public void SetCamera(CMelronoViewpointCamera camera) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetCamera(swigCPtr, CMelronoViewpointCamera.getCPtr(camera));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning CMelronoID built from the native result. A null uid is sent as a zero
  /// handle.
  /// </summary>
  public CMelronoID AddUseProfile(CMelronoUseProfile useProfile, CMelronoString uid) {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddUseProfile(swigCPtr, CMelronoUseProfile.getCPtr(useProfile), CMelronoString.getCPtr(uid)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoID OpenResource(CMelronoResourceType type, CMelronoString name, CMelronoString uid) {
    // The resource type enum is cast to int, as in SetUnits. The name and uid travel as
    // CMelronoString handles.
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_OpenResource__SWIG_0(swigCPtr, (int)type, CMelronoString.getCPtr(name), CMelronoString.getCPtr(uid)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoID OpenResource(CMelronoResource copy, CMelronoString uid) {
    // This overload takes an existing CMelronoResource as its first argument in place of a type and a
    // name. A null copy reaches native code as a zero handle.
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_OpenResource__SWIG_1(swigCPtr, CMelronoResource.getCPtr(copy), CMelronoString.getCPtr(uid)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CloseResource and CurrentResource mirror CloseEntity and CurrentEntity for the native current
  /// resource. CurrentResource wraps a new owning ID on each call.
  /// </summary>
  public void CloseResource() {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_CloseResource(swigCPtr);
  }

  public CMelronoID CurrentResource() {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_CurrentResource(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Forwards entityID with the importer handle and returns the native bool. No resource is named,
  /// so native state decides which resource is affected.
  /// </summary>
  public bool AddResource3DRepresentation(CMelronoID entityID) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddResource3DRepresentation(swigCPtr, CMelronoID.getCPtr(entityID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddResourceTo3DFilter(CMelronoID filterID, bool recursively) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddResourceTo3DFilter(swigCPtr, CMelronoID.getCPtr(filterID), recursively);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The resource user-field setters mirror the entity ones. The ID-based forms take an ID from
  /// AddResourceUserField or GetResourceUserField.
  /// </summary>
  public bool AddResourceUserFieldBoolValue(CMelronoID userFieldID, bool value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddResourceUserFieldBoolValue__SWIG_0(swigCPtr, CMelronoID.getCPtr(userFieldID), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddResourceUserFieldIntegerValue(CMelronoID userFieldID, int value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddResourceUserFieldIntegerValue__SWIG_0(swigCPtr, CMelronoID.getCPtr(userFieldID), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddResourceUserFieldFloatValue(CMelronoID userFieldID, float value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddResourceUserFieldFloatValue__SWIG_0(swigCPtr, CMelronoID.getCPtr(userFieldID), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddResourceUserFieldStringValue(CMelronoID userFieldID, CMelronoString value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddResourceUserFieldStringValue__SWIG_0(swigCPtr, CMelronoID.getCPtr(userFieldID), CMelronoString.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-based resource forms take the field's CMelronoString name in place of its ID, as the
  /// entity forms above do.
  /// </summary>
  public bool AddResourceUserFieldBoolValue(CMelronoString userFieldName, bool value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddResourceUserFieldBoolValue__SWIG_1(swigCPtr, CMelronoString.getCPtr(userFieldName), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddResourceUserFieldIntegerValue(CMelronoString userFieldName, int value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddResourceUserFieldIntegerValue__SWIG_1(swigCPtr, CMelronoString.getCPtr(userFieldName), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddResourceUserFieldFloatValue(CMelronoString userFieldName, float value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddResourceUserFieldFloatValue__SWIG_1(swigCPtr, CMelronoString.getCPtr(userFieldName), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddResourceUserFieldStringValue(CMelronoString userFieldName, CMelronoString value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddResourceUserFieldStringValue__SWIG_1(swigCPtr, CMelronoString.getCPtr(userFieldName), CMelronoString.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoID OpenTask(CMelronoString name, CMelronoString uid) {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_OpenTask__SWIG_0(swigCPtr, CMelronoString.getCPtr(name), CMelronoString.getCPtr(uid)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoID OpenTask(CMelronoTask copy, CMelronoString uid) {
    // This overload takes an existing CMelronoTask in place of a name. A null copy reaches native code
    // as a zero handle.
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_OpenTask__SWIG_1(swigCPtr, CMelronoTask.getCPtr(copy), CMelronoString.getCPtr(uid)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CloseTask and CurrentTask mirror the entity and resource pairs, acting on the native current
  /// task.
  /// </summary>
  public void CloseTask() {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_CloseTask(swigCPtr);
  }

  public CMelronoID CurrentTask() {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_CurrentTask(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The task user-field setters follow the same ID-based and name-based split as the entity and
  /// resource setters.
  /// </summary>
  public bool AddTaskUserFieldBoolValue(CMelronoID userFieldID, bool value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddTaskUserFieldBoolValue__SWIG_0(swigCPtr, CMelronoID.getCPtr(userFieldID), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddTaskUserFieldIntegerValue(CMelronoID userFieldID, int value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddTaskUserFieldIntegerValue__SWIG_0(swigCPtr, CMelronoID.getCPtr(userFieldID), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddTaskUserFieldFloatValue(CMelronoID userFieldID, float value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddTaskUserFieldFloatValue__SWIG_0(swigCPtr, CMelronoID.getCPtr(userFieldID), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddTaskUserFieldStringValue(CMelronoID userFieldID, CMelronoString value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddTaskUserFieldStringValue__SWIG_0(swigCPtr, CMelronoID.getCPtr(userFieldID), CMelronoString.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddTaskUserFieldBoolValue(CMelronoString userFieldName, bool value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddTaskUserFieldBoolValue__SWIG_1(swigCPtr, CMelronoString.getCPtr(userFieldName), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddTaskUserFieldIntegerValue(CMelronoString userFieldName, int value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddTaskUserFieldIntegerValue__SWIG_1(swigCPtr, CMelronoString.getCPtr(userFieldName), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddTaskUserFieldFloatValue(CMelronoString userFieldName, float value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddTaskUserFieldFloatValue__SWIG_1(swigCPtr, CMelronoString.getCPtr(userFieldName), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddTaskUserFieldStringValue(CMelronoString userFieldName, CMelronoString value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddTaskUserFieldStringValue__SWIG_1(swigCPtr, CMelronoString.getCPtr(userFieldName), CMelronoString.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the CMelronoID that AddEntityTo3DFilter and AddResourceTo3DFilter take as their
  /// filterID.
  /// </summary>
  public CMelronoID Add3DFilter(CMelrono3DFilter filter, CMelronoString uid) {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_Add3DFilter(swigCPtr, CMelrono3DFilter.getCPtr(filter), CMelronoString.getCPtr(uid)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each AddXUserField call passes the field type as an int with name and uid handles. It returns
  /// the ID that the matching ID-based value setters take.
  /// </summary>
  public CMelronoID AddEntityUserField(CMelronoUserFieldType type, CMelronoString name, CMelronoString uid) {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddEntityUserField(swigCPtr, (int)type, CMelronoString.getCPtr(name), CMelronoString.getCPtr(uid)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoID AddResourceUserField(CMelronoUserFieldType type, CMelronoString name, CMelronoString uid) {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddResourceUserField(swigCPtr, (int)type, CMelronoString.getCPtr(name), CMelronoString.getCPtr(uid)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoID AddTaskUserField(CMelronoUserFieldType type, CMelronoString name, CMelronoString uid) {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddTaskUserField(swigCPtr, (int)type, CMelronoString.getCPtr(name), CMelronoString.getCPtr(uid)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoID GetEntityUserField(CMelronoString name) {
    // Returns a new owning CMelronoID on every lookup, including repeated lookups of the same name.
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetEntityUserField(swigCPtr, CMelronoString.getCPtr(name)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The resource and task lookups by name behave like GetEntityUserField, each building a new
  /// owning CMelronoID.
  /// </summary>
  public CMelronoID GetResourceUserField(CMelronoString name) {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetResourceUserField(swigCPtr, CMelronoString.getCPtr(name)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoID GetTaskUserField(CMelronoString name) {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetTaskUserField(swigCPtr, CMelronoString.getCPtr(name)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AddViewpoint and AddCuttingPlane each pass one wrapper plus a uid and return a new owning
  /// CMelronoID.
  /// </summary>
  public CMelronoID AddViewpoint(CMelronoViewpoint viewpoint, CMelronoString uid) {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddViewpoint(swigCPtr, CMelronoViewpoint.getCPtr(viewpoint), CMelronoString.getCPtr(uid)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoID AddCuttingPlane(CMelronoCuttingPlane cuttingPlane, CMelronoString uid) {
    CMelronoID ret = new CMelronoID(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_AddCuttingPlane(swigCPtr, CMelronoCuttingPlane.getCPtr(cuttingPlane), CMelronoString.getCPtr(uid)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: the configuration calls use no importer handle, so they can run before any instance is
  /// constructed.
  /// </summary>
  public static void InitConfig(CMelronoString registryPath) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_InitConfig(CMelronoString.getCPtr(registryPath));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each typed getter hands default_value to native code along with the key and returns what
  /// native code gives back. The C# side does no lookup or fallback of its own.
  /// </summary>
  public static bool GetBoolConfig(CMelronoString key, bool default_value) {
    bool ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetBoolConfig(CMelronoString.getCPtr(key), default_value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The typed setters pass the key handle and the value straight through. A null key reaches
  /// native code as a zero handle.
  /// </summary>
  public static void SetBoolConfig(CMelronoString key, bool value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetBoolConfig(CMelronoString.getCPtr(key), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetIntegerConfig(CMelronoString key, int default_value) {
    int ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetIntegerConfig(CMelronoString.getCPtr(key), default_value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void SetIntegerConfig(CMelronoString key, int value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetIntegerConfig(CMelronoString.getCPtr(key), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public static double GetDoubleConfig(CMelronoString key, double default_value) {
    double ret = melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetDoubleConfig(CMelronoString.getCPtr(key), default_value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void SetDoubleConfig(CMelronoString key, double value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetDoubleConfig(CMelronoString.getCPtr(key), value);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CMelronoString GetStringConfig(CMelronoString key, CMelronoString default_value) {
    // The result is a new CMelronoString that owns its pointer. Dispose it to free the native string
    // early rather than leaving that to the finalizer.
    CMelronoString ret = new CMelronoString(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetStringConfig(CMelronoString.getCPtr(key), CMelronoString.getCPtr(default_value)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both strings are passed as handles. The C# wrappers passed in keep their ownership and are not
  /// disposed here.
  /// </summary>
  public static void SetStringConfig(CMelronoString key, CMelronoString value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetStringConfig(CMelronoString.getCPtr(key), CMelronoString.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CMelronoColorRGB GetColorConfig(CMelronoString key, CMelronoColorRGB default_value) {
    // Returns a new owning CMelronoColorRGB, and a null default_value is passed as a zero handle.
    CMelronoColorRGB ret = new CMelronoColorRGB(melrono_import_exportPINVOKE.CMelrono3DImporterInterface_GetColorConfig(CMelronoString.getCPtr(key), CMelronoColorRGB.getCPtr(default_value)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors GetColorConfig: the color travels by handle, and a null color becomes a zero handle.
  /// </summary>
  public static void SetColorConfig(CMelronoString key, CMelronoColorRGB value) {
    melrono_import_exportPINVOKE.CMelrono3DImporterInterface_SetColorConfig(CMelronoString.getCPtr(key), CMelronoColorRGB.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }
}
