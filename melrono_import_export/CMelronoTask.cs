/*
 * Builds up a native task record from managed code. A caller creates an owned task or copies
 * another, then calls setters for type, name, durations, times, risk, progress and physical
 * volume, and add methods for costs and assigned resources. Each call forwards the held handle and
 * the argument to the native library. Setters that take wrapper objects pass those objects'
 * handles and then rethrow any exception the native side left pending. Setters that take enums,
 * bools or doubles pass plain values with no such check. Disposal frees the native task once, and
 * only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoTask : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native task. Dispose clears it before deleting, so a
  /// second Dispose or the later finalizer cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose frees it. The
  /// HandleRef keeps this wrapper reachable while a native call that uses the handle is in
  /// progress.
  /// </summary>
  internal CMelronoTask(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle native calls expect. A null wrapper yields a zero handle
  /// rather than an exception, and what happens next is left to the native call.
  /// </summary>
  internal static HandleRef getCPtr(CMelronoTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CMelronoTask() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads from deleting the same native task at once. After the first call
  /// the handle is zero, so repeated calls only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Public constructors pass true, so the new wrapper owns its native task and must be disposed to
  /// free it.
  /// </summary>
  public CMelronoTask() : this(melrono_import_exportPINVOKE.new_CMelronoTask__SWIG_0(), true) {
  }

  /// <summary>
  /// Copy constructor: the native side builds a new task from other's handle. A null other sends a
  /// zero handle, and any native error is thrown here after the wrapper has been built.
  /// </summary>
  public CMelronoTask(CMelronoTask other) : this(melrono_import_exportPINVOKE.new_CMelronoTask__SWIG_1(CMelronoTask.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setType(CMelronoTaskType taskType) {
    // Enums cross the boundary as their int values, so the managed and native numbering of
    // CMelronoTaskType must match.
    melrono_import_exportPINVOKE.CMelronoTask_setType(swigCPtr, (int)taskType);
  }

  public void setName(CMelronoString name) {
    melrono_import_exportPINVOKE.CMelronoTask_setName(swigCPtr, CMelronoString.getCPtr(name));
    // Native failures do not unwind through the call. They are recorded as pending and rethrown
    // here as a managed exception after the call returns.
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMinimalDuration(CMelronoProjectDuration duration) {
    melrono_import_exportPINVOKE.CMelronoTask_setMinimalDuration(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaximalDuration(CMelronoProjectDuration duration) {
    melrono_import_exportPINVOKE.CMelronoTask_setMaximalDuration(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDuration(CMelronoProjectDuration duration) {
    melrono_import_exportPINVOKE.CMelronoTask_setDuration(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPlannedStartTime(CMelronoProjectTime time) {
    melrono_import_exportPINVOKE.CMelronoTask_setPlannedStartTime(swigCPtr, CMelronoProjectTime.getCPtr(time));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setActualStartTime(CMelronoProjectTime actualStartTime) {
    melrono_import_exportPINVOKE.CMelronoTask_setActualStartTime(swigCPtr, CMelronoProjectTime.getCPtr(actualStartTime));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPlannedFinishTimeForStartedTask(CMelronoProjectTime plannedFinishTime) {
    melrono_import_exportPINVOKE.CMelronoTask_setPlannedFinishTimeForStartedTask(swigCPtr, CMelronoProjectTime.getCPtr(plannedFinishTime));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPredictedFinishTime(CMelronoProjectTime predictedFinishTime) {
    melrono_import_exportPINVOKE.CMelronoTask_setPredictedFinishTime(swigCPtr, CMelronoProjectTime.getCPtr(predictedFinishTime));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setActualFinishTime(CMelronoProjectTime actualFinishTime) {
    melrono_import_exportPINVOKE.CMelronoTask_setActualFinishTime(swigCPtr, CMelronoProjectTime.getCPtr(actualFinishTime));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other setters, this returns the native call's bool unchanged. What false means is
  /// decided by the native library.
  /// </summary>
  public bool setRiskType(CMelronoRiskType riskType) {
    bool ret = melrono_import_exportPINVOKE.CMelronoTask_setRiskType(swigCPtr, (int)riskType);
    return ret;
  }

  public void setRiskBuffer(bool riskBuffer) {
    melrono_import_exportPINVOKE.CMelronoTask_setRiskBuffer(swigCPtr, riskBuffer);
  }

  public void setURL(CMelronoString URL) {
    melrono_import_exportPINVOKE.CMelronoTask_setURL(swigCPtr, CMelronoString.getCPtr(URL));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setProgressType(CMelronoProgressType progressType) {
    melrono_import_exportPINVOKE.CMelronoTask_setProgressType(swigCPtr, (int)progressType);
  }

  /// <summary>
  /// The double is passed as given, with no range check on the managed side.
  /// </summary>
  public void setManualPercentComplete(double percentComplete) {
    melrono_import_exportPINVOKE.CMelronoTask_setManualPercentComplete(swigCPtr, percentComplete);
  }

  public void setTemplate(bool value) {
    melrono_import_exportPINVOKE.CMelronoTask_setTemplate(swigCPtr, value);
  }

  public void setMinimalRemainingDuration(CMelronoProjectDuration remainingDuration) {
    melrono_import_exportPINVOKE.CMelronoTask_setMinimalRemainingDuration(swigCPtr, CMelronoProjectDuration.getCPtr(remainingDuration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaximalRemainingDuration(CMelronoProjectDuration remainingDuration) {
    melrono_import_exportPINVOKE.CMelronoTask_setMaximalRemainingDuration(swigCPtr, CMelronoProjectDuration.getCPtr(remainingDuration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRemainingDuration(CMelronoProjectDuration remainingDuration) {
    melrono_import_exportPINVOKE.CMelronoTask_setRemainingDuration(swigCPtr, CMelronoProjectDuration.getCPtr(remainingDuration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDurationType(CMelronoDurationType durationType) {
    melrono_import_exportPINVOKE.CMelronoTask_setDurationType(swigCPtr, (int)durationType);
  }

  public void setPhysicalVolume(double physicalVolume) {
    melrono_import_exportPINVOKE.CMelronoTask_setPhysicalVolume(swigCPtr, physicalVolume);
  }

  public void setRemainingPhysicalVolume(double physicalVolume) {
    melrono_import_exportPINVOKE.CMelronoTask_setRemainingPhysicalVolume(swigCPtr, physicalVolume);
  }

  public void setActualPhysicalVolume(double physicalVolume) {
    melrono_import_exportPINVOKE.CMelronoTask_setActualPhysicalVolume(swigCPtr, physicalVolume);
  }

  public void setPhysicalVolumeUnit(CMelronoResourceUnitType unit) {
    melrono_import_exportPINVOKE.CMelronoTask_setPhysicalVolumeUnit(swigCPtr, (int)unit);
  }

  /// <summary>
  /// Only the cost's handle is passed. This method neither disposes cost nor changes its ownership
  /// flag, so the caller still decides when the cost is freed.
  /// </summary>
  public void addCost(CMelronoCost cost) {
    melrono_import_exportPINVOKE.CMelronoTask_addCost(swigCPtr, CMelronoCost.getCPtr(cost));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the handle the same way as addCost. The assignedResource wrapper stays owned by the
  /// caller on the managed side.
  /// </summary>
  public void addAssignedResource(CMelronoAssignedResource assignedResource) {
    melrono_import_exportPINVOKE.CMelronoTask_addAssignedResource(swigCPtr, CMelronoAssignedResource.getCPtr(assignedResource));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
