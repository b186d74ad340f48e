/*
 * Wraps a native circular-arc object and exposes only construction and disposal. A publicly
 * constructed instance owns its native object and deletes it once, on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoCircularArc : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoCircularArc(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoCircularArc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoCircularArc() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletion happens only for owned wrappers; borrowed ones just drop their handle.
          melrono_import_exportPINVOKE.delete_CMelronoCircularArc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoCircularArc() : this(melrono_import_exportPINVOKE.new_CMelronoCircularArc(), true) {
  }

}
