/*
 * Holds a handle to a native text-properties object. The public constructor creates and owns it,
 * and getCPtr gives its handle (zero for null) to other wrappers' native calls. Dispose frees it
 * once.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoTextProperties : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoTextProperties(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoTextProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoTextProperties() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoTextProperties(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even when the handle is already zero, which stops the finalizer
      // from calling Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoTextProperties() : this(melrono_import_exportPINVOKE.new_CMelronoTextProperties(), true) {
  }

}
