/*
 * Wraps a native 3D filter object behind a handle so managed code can configure it. The
 * constructors create or copy the native object, and the wrapper then owns it. Each setter passes
 * that handle plus its argument to a native entry point: object arguments are turned into their
 * own handles via getCPtr, and the polarity enum is cast to int. Only the methods that take object
 * arguments check for a pending exception afterwards and rethrow it. Dispose, reached directly or
 * from the finalizer, deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class CMelrono3DFilter : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef that also references this wrapper, which keeps the
  /// wrapper from being collected until a native call returns. A zero handle means the wrapper has
  /// been disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it so the delete
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass false for cMemoryOwn when the native object belongs to someone else, so Dispose will not
  /// delete it.
  /// </summary>
  internal CMelrono3DFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so passing null to any setter sends
  /// a null pointer to the native side.
  /// </summary>
  internal static HandleRef getCPtr(CMelrono3DFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that were never disposed explicitly. Dispose suppresses this finalizer once it
  /// has run.
  /// </summary>
  ~CMelrono3DFilter() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps Dispose called from user code and Dispose called from the finalizer from both
    // deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a re-entrant or repeated Dispose
          // skips the delete.
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelrono3DFilter(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so a borrowed native object is
        // no longer referenced after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a fresh native filter that this wrapper owns.
  /// </summary>
  public CMelrono3DFilter() : this(melrono_import_exportPINVOKE.new_CMelrono3DFilter__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native object behind other. A null other is sent as a zero handle, and any error
  /// the native side raises for it is rethrown by the check below.
  /// </summary>
  public CMelrono3DFilter(CMelrono3DFilter other) : this(melrono_import_exportPINVOKE.new_CMelrono3DFilter__SWIG_1(CMelrono3DFilter.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setName(CMelronoString name) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setName(swigCPtr, CMelronoString.getCPtr(name));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses the boundary as its underlying int value.
  /// </summary>
  public void setPolarity(CMelronoFilterPolarity polarity) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setPolarity(swigCPtr, (int)polarity);
  }

  public void set3DFilter(CMelrono3DSubFilter subfilter) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_set3DFilter(swigCPtr, CMelrono3DSubFilter.getCPtr(subfilter));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setResourcesFilter(CMelronoResourcesSubFilter subfilter) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setResourcesFilter(swigCPtr, CMelronoResourcesSubFilter.getCPtr(subfilter));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLastResStatusFilter(CMelronoLastResStatusSubFilter subfilter) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setLastResStatusFilter(swigCPtr, CMelronoLastResStatusSubFilter.getCPtr(subfilter));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IDs are passed by handle, and native errors surface through the pending-exception check below.
  /// The remove and resource variants that follow work the same way.
  /// </summary>
  public void add3D(CMelronoID entityID) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_add3D(swigCPtr, CMelronoID.getCPtr(entityID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove3D(CMelronoID entityID) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_remove3D(swigCPtr, CMelronoID.getCPtr(entityID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addResource(CMelronoID resourceID) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_addResource(swigCPtr, CMelronoID.getCPtr(resourceID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeResource(CMelronoID resourceID) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_removeResource(swigCPtr, CMelronoID.getCPtr(resourceID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addResourceState(CMelronoID resourceID) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_addResourceState(swigCPtr, CMelronoID.getCPtr(resourceID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeResourceState(CMelronoID resourceID) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_removeResourceState(swigCPtr, CMelronoID.getCPtr(resourceID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain bool and int setters pass their values straight through and do no pending-exception
  /// check.
  /// </summary>
  public void setFilteredVisible(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setFilteredVisible(swigCPtr, value);
  }

  public void setFilteredUseOriginalColor(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setFilteredUseOriginalColor(swigCPtr, value);
  }

  public void setFilteredUseOriginalTransparency(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setFilteredUseOriginalTransparency(swigCPtr, value);
  }

  public void setFilteredColor(CMelronoColorRGB value) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setFilteredColor(swigCPtr, CMelronoColorRGB.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is forwarded as is, with no range check on this side.
  /// </summary>
  public void setFilteredTransparency(int value) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setFilteredTransparency(swigCPtr, value);
  }

  /// <summary>
  /// These setters mirror the Filtered group, and apply to the unfiltered side.
  /// </summary>
  public void setUnFilteredVisible(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setUnFilteredVisible(swigCPtr, value);
  }

  public void setUnFilteredUseOriginalColor(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setUnFilteredUseOriginalColor(swigCPtr, value);
  }

  public void setUnFilteredUseOriginalTransparency(bool value) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setUnFilteredUseOriginalTransparency(swigCPtr, value);
  }

  public void setUnFilteredColor(CMelronoColorRGB value) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setUnFilteredColor(swigCPtr, CMelronoColorRGB.getCPtr(value));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUnFilteredTransparency(int value) {
    melrono_import_exportPINVOKE.CMelrono3DFilter_setUnFilteredTransparency(swigCPtr, value);
  }

}
