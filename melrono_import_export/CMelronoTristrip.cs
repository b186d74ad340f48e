/*
 * Holds a handle to a native CMelronoTristrip object that the public constructor creates and owns.
 * The only behavior is handing out that handle and freeing the object once on Dispose or
 * finalization.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoTristrip : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoTristrip(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoTristrip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoTristrip() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoTristrip(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the delete, even when this wrapper
        // never owned the object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoTristrip() : this(melrono_import_exportPINVOKE.new_CMelronoTristrip(), true) {
  }

}
