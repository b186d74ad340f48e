/*
 * Wraps a native circle object; only construction and disposal are exposed. An instance made by
 * the public constructor owns its native object, which Dispose or finalization deletes once.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoCircle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoCircle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoCircle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoCircle() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only for an owned, not yet disposed wrapper; a borrowed one is merely detached
          // below.
          melrono_import_exportPINVOKE.delete_CMelronoCircle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoCircle() : this(melrono_import_exportPINVOKE.new_CMelronoCircle(), true) {
  }

}
