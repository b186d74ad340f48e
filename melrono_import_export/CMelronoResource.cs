/*
 * Wraps a native project resource that callers fill in through setters. Text fields are set as
 * CMelronoString wrappers, alongside a presentation color and its automatic flag, enum values for
 * type, status, unit type and workspace distance unit, a lead time as a CMelronoProjectDuration, a
 * utilization limit and a per-unit workspace value. Supplier references and 3D representation IDs
 * are appended one at a time, and each call returns the native int. Setters taking wrappers
 * rethrow any pending native exception; setters taking plain values or enums do not check.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoResource : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native resource; the internal constructor can set it false
  /// for a resource owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal CMelronoResource(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoResource obj) {
    // Null becomes a zero handle, which every wrapper-taking setter below passes straight to the
    // native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoResource() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so nothing is deleted again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoResource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoResource() : this(melrono_import_exportPINVOKE.new_CMelronoResource__SWIG_0(), true) {
  }

  /// <summary>
  /// The new wrapper owns the native copy it receives and must be disposed independently of other.
  /// </summary>
  public CMelronoResource(CMelronoResource other) : this(melrono_import_exportPINVOKE.new_CMelronoResource__SWIG_1(CMelronoResource.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String setters take a CMelronoString wrapper; a null wrapper passes a zero pointer and fails
  /// through the pending exception.
  /// </summary>
  public void setCode(CMelronoString resourceCode) {
    melrono_import_exportPINVOKE.CMelronoResource_setCode(swigCPtr, CMelronoString.getCPtr(resourceCode));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setName(CMelronoString name) {
    melrono_import_exportPINVOKE.CMelronoResource_setName(swigCPtr, CMelronoString.getCPtr(name));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDescription(CMelronoString description) {
    melrono_import_exportPINVOKE.CMelronoResource_setDescription(swigCPtr, CMelronoString.getCPtr(description));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEmailAddress(CMelronoString emailAddress) {
    melrono_import_exportPINVOKE.CMelronoResource_setEmailAddress(swigCPtr, CMelronoString.getCPtr(emailAddress));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setURL(CMelronoString URL) {
    melrono_import_exportPINVOKE.CMelronoResource_setURL(swigCPtr, CMelronoString.getCPtr(URL));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPresentationColorIsAutomatic(bool presentationColorIsAutomatic) {
    // The plain bool goes straight to the native call, and no pending-exception check follows.
    melrono_import_exportPINVOKE.CMelronoResource_setPresentationColorIsAutomatic(swigCPtr, presentationColorIsAutomatic);
  }

  public void setPresentationColor(CMelronoColorRGB presentationColor) {
    // The color is passed by handle, and the color wrapper's own ownership flag is not changed by
    // this call.
    melrono_import_exportPINVOKE.CMelronoResource_setPresentationColor(swigCPtr, CMelronoColorRGB.getCPtr(presentationColor));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setType(CMelronoResourceType type) {
    // The enum is cast to its int value for the native call; a value outside the defined members
    // passes through unchecked here.
    melrono_import_exportPINVOKE.CMelronoResource_setType(swigCPtr, (int)type);
  }

  public void setStatus(CMelronoResourceStatus status) {
    melrono_import_exportPINVOKE.CMelronoResource_setStatus(swigCPtr, (int)status);
  }

  public void setLeadTime(CMelronoProjectDuration leadtime) {
    // The duration is passed by handle, and the lead-time wrapper keeps its own ownership.
    melrono_import_exportPINVOKE.CMelronoResource_setLeadTime(swigCPtr, CMelronoProjectDuration.getCPtr(leadtime));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setResourceUnitType(CMelronoResourceUnitType resourceUnitType) {
    melrono_import_exportPINVOKE.CMelronoResource_setResourceUnitType(swigCPtr, (int)resourceUnitType);
  }

  public void setUtilizationLimit(int limit) {
    melrono_import_exportPINVOKE.CMelronoResource_setUtilizationLimit(swigCPtr, limit);
  }

  public void setValueOfWorkspaceRequiredByOneUnit(double value) {
    // The number and its unit are set by separate calls, and nothing here ties them together, so
    // callers set both.
    melrono_import_exportPINVOKE.CMelronoResource_setValueOfWorkspaceRequiredByOneUnit(swigCPtr, value);
  }

  public void setUnitsOfWorkspaceRequiredByOneUnit(CMelronoDistanceUnitType units) {
    melrono_import_exportPINVOKE.CMelronoResource_setUnitsOfWorkspaceRequiredByOneUnit(swigCPtr, (int)units);
  }

  public int addResourceSupplierReference(CMelronoString supplierReference) {
    // Returns the native int unchanged, unless a pending native exception throws first.
    int ret = melrono_import_exportPINVOKE.CMelronoResource_addResourceSupplierReference(swigCPtr, CMelronoString.getCPtr(supplierReference));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int addResource3DRepresentation(CMelronoID entityID) {
    // Takes an entity ID wrapper and returns the native int, with the same pending-exception rule
    // as the supplier call.
    int ret = melrono_import_exportPINVOKE.CMelronoResource_addResource3DRepresentation(swigCPtr, CMelronoID.getCPtr(entityID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
