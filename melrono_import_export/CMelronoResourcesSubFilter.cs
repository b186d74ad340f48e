/*
 * Wraps a native resource sub-filter: a set of resource IDs with an in-use switch and a polarity.
 * IDs are added or removed one CMelronoID at a time, and both calls rethrow any pending native
 * exception. The switch and polarity setters pass plain values and do not check. Instances are
 * built empty or copied from another sub-filter, and each owns its native object.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoResourcesSubFilter : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native sub-filter; it is cleared before the delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal CMelronoResourcesSubFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoResourcesSubFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoResourcesSubFilter() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoResourcesSubFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoResourcesSubFilter() : this(melrono_import_exportPINVOKE.new_CMelronoResourcesSubFilter__SWIG_0(), true) {
  }

  /// <summary>
  /// The copy is wrapped with ownership, so it is disposed separately from the source.
  /// </summary>
  public CMelronoResourcesSubFilter(CMelronoResourcesSubFilter other) : this(melrono_import_exportPINVOKE.new_CMelronoResourcesSubFilter__SWIG_1(CMelronoResourcesSubFilter.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInUse(bool inUse) {
    melrono_import_exportPINVOKE.CMelronoResourcesSubFilter_setInUse(swigCPtr, inUse);
  }

  public void setPolarity(CMelronoFilterPolarity polarity) {
    // The polarity enum reaches the native side as its int value.
    melrono_import_exportPINVOKE.CMelronoResourcesSubFilter_setPolarity(swigCPtr, (int)polarity);
  }

  public void addResource(CMelronoID resourceID) {
    // The ID is passed by handle; a null wrapper becomes a zero pointer, and any resulting native
    // error surfaces through the pending check.
    melrono_import_exportPINVOKE.CMelronoResourcesSubFilter_addResource(swigCPtr, CMelronoID.getCPtr(resourceID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeResource(CMelronoID resourceID) {
    // This mirrors addResource with the same handle passing and pending-exception check.
    melrono_import_exportPINVOKE.CMelronoResourcesSubFilter_removeResource(swigCPtr, CMelronoID.getCPtr(resourceID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
