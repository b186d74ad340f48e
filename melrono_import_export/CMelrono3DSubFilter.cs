/*
 * Wraps a native 3D sub-filter behind a handle and forwards each call to a matching function in
 * melrono_import_exportPINVOKE. A wrapper built by a public constructor owns its native object.
 * One built through the internal constructor with cMemoryOwn false only borrows it. Dispose and
 * the finalizer delete the native object only when it is owned.
 */
using System;
using System.Runtime.InteropServices;

public class CMelrono3DSubFilter : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable while a native call
  /// is using it; it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelrono3DSubFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelrono3DSubFilter obj) {
    // A null wrapper maps to a zero handle, so the native function receives a null pointer instead
    // of this line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelrono3DSubFilter() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete. A second Dispose call, or the finalizer
          // after an explicit Dispose, then finds a zero handle and deletes nothing.
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelrono3DSubFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelrono3DSubFilter() : this(melrono_import_exportPINVOKE.new_CMelrono3DSubFilter__SWIG_0(), true) {
  }

  public CMelrono3DSubFilter(CMelrono3DSubFilter other) : this(melrono_import_exportPINVOKE.new_CMelrono3DSubFilter__SWIG_1(CMelrono3DSubFilter.getCPtr(other)), true) {
    // Native errors are recorded rather than thrown across the boundary; a pending one is rethrown
    // here as a managed exception.
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInUse(bool inUse) {
    melrono_import_exportPINVOKE.CMelrono3DSubFilter_setInUse(swigCPtr, inUse);
  }

  public void setPolarity(CMelronoFilterPolarity polarity) {
    // The enum crosses the boundary as its underlying int value.
    melrono_import_exportPINVOKE.CMelrono3DSubFilter_setPolarity(swigCPtr, (int)polarity);
  }

  public void add3D(CMelronoID entityID) {
    melrono_import_exportPINVOKE.CMelrono3DSubFilter_add3D(swigCPtr, CMelronoID.getCPtr(entityID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove3D(CMelronoID entityID) {
    melrono_import_exportPINVOKE.CMelrono3DSubFilter_remove3D(swigCPtr, CMelronoID.getCPtr(entityID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
