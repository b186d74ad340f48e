using System;
using System.Runtime.InteropServices;

/// <summary>
/// A named cutting plane placed by a transform.
/// </summary>
public class CMelronoCuttingPlane : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false the native object belongs elsewhere, and Dispose only forgets the
  /// pointer.
  /// </summary>
  internal CMelronoCuttingPlane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null hands a zero pointer to native code.
  /// </summary>
  internal static HandleRef getCPtr(CMelronoCuttingPlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoCuttingPlane() {
    Dispose();
  }

  /// <summary>
  /// Runs once: the finalizer and a second call find the handle already zeroed and do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoCuttingPlane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoCuttingPlane() : this(melrono_import_exportPINVOKE.new_CMelronoCuttingPlane__SWIG_0(), true) {
  }

  public void setName(CMelronoString name) {
    melrono_import_exportPINVOKE.CMelronoCuttingPlane_setName(swigCPtr, CMelronoString.getCPtr(name));
    // Native errors are parked during the call and thrown here, once it has returned.
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The transform places the plane; its Z column is the plane normal.
  /// </summary>
  public void setTransform(CMelronoTransform transform) {
    melrono_import_exportPINVOKE.CMelronoCuttingPlane_setTransform(swigCPtr, CMelronoTransform.getCPtr(transform));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setShowManipulator(bool show) {
    // There is no pending check here. An error parked by this call surfaces from the next checking
    // call on this thread.
    melrono_import_exportPINVOKE.CMelronoCuttingPlane_setShowManipulator(swigCPtr, show);
  }

}
