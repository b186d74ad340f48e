/*
 * Wraps a native resource-assignment record and pushes each assignment property into it through
 * melrono_import_exportPINVOKE; nothing is read back. Owned native objects are deleted once, and
 * borrowed ones are only detached from the wrapper. Setters that take wrapper objects (IDs,
 * transform) check for a pending native exception after the call. Setters that take a bool or a
 * double do not.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoAssignedResource : IDisposable {
  /// <summary>
  /// Native pointer held together with this wrapper; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoAssignedResource(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoAssignedResource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoAssignedResource() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps two threads calling Dispose at once from both reaching the
    // native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoAssignedResource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle was already zero. For example, after a second Dispose call
      // nothing is deleted, but finalization is still suppressed.
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoAssignedResource() : this(melrono_import_exportPINVOKE.new_CMelronoAssignedResource__SWIG_0(), true) {
  }

  /// <summary>
  /// The new native object is a copy made from other's handle; a null other is passed as a zero
  /// handle, and any error the native side records is rethrown below.
  /// </summary>
  public CMelronoAssignedResource(CMelronoAssignedResource other) : this(melrono_import_exportPINVOKE.new_CMelronoAssignedResource__SWIG_1(CMelronoAssignedResource.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setResourceID(CMelronoID resourceID) {
    // The ID crosses as its handle from CMelronoID.getCPtr, so a null ID arrives as a null
    // pointer; a pending native exception is rethrown right after.
    melrono_import_exportPINVOKE.CMelronoAssignedResource_setResourceID(swigCPtr, CMelronoID.getCPtr(resourceID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setActualUnitsAssigned(double unitsAssigned) {
    // Actual units, percentage, units and the remaining amounts each have their own native setter.
    // The double is passed through unchanged, with no conversion or range check between these
    // setters on the managed side.
    melrono_import_exportPINVOKE.CMelronoAssignedResource_setActualUnitsAssigned(swigCPtr, unitsAssigned);
  }

  public void setPercentageAssigned(double amountAssigned) {
    melrono_import_exportPINVOKE.CMelronoAssignedResource_setPercentageAssigned(swigCPtr, amountAssigned);
  }

  public void setUnitsAssigned(double amountAssigned) {
    melrono_import_exportPINVOKE.CMelronoAssignedResource_setUnitsAssigned(swigCPtr, amountAssigned);
  }

  public void setRemainingPercentageAssigned(double amountAssigned) {
    melrono_import_exportPINVOKE.CMelronoAssignedResource_setRemainingPercentageAssigned(swigCPtr, amountAssigned);
  }

  public void setRemainingUnitsAssigned(double amountAssigned) {
    melrono_import_exportPINVOKE.CMelronoAssignedResource_setRemainingUnitsAssigned(swigCPtr, amountAssigned);
  }

  public void setDisplayAsPercent(bool displayAsPercent) {
    melrono_import_exportPINVOKE.CMelronoAssignedResource_setDisplayAsPercent(swigCPtr, displayAsPercent);
  }

  public void setDrivingResource(bool drivingResource) {
    melrono_import_exportPINVOKE.CMelronoAssignedResource_setDrivingResource(swigCPtr, drivingResource);
  }

  public void setUseProfileID(CMelronoID useProfileID) {
    melrono_import_exportPINVOKE.CMelronoAssignedResource_setUseProfileID(swigCPtr, CMelronoID.getCPtr(useProfileID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRelativeAssignmentTransform(CMelronoTransform transform) {
    // The transform is passed by handle, not by value, and a null transform becomes a zero handle
    // before the pending-exception check.
    melrono_import_exportPINVOKE.CMelronoAssignedResource_setRelativeAssignmentTransform(swigCPtr, CMelronoTransform.getCPtr(transform));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMotionSimulationBasedOnPercentComplete(bool value) {
    // Both motion-simulation flags are forwarded as plain bools with no exception check
    // afterwards.
    melrono_import_exportPINVOKE.CMelronoAssignedResource_setMotionSimulationBasedOnPercentComplete(swigCPtr, value);
  }

  public void setMotionSimulationPauseDuringNonWorkingTime(bool value) {
    melrono_import_exportPINVOKE.CMelronoAssignedResource_setMotionSimulationPauseDuringNonWorkingTime(swigCPtr, value);
  }

}
