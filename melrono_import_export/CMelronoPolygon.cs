/*
 * Wraps a native object exposing only creation and release. The parameterless constructor takes
 * ownership of the new native pointer; Dispose, also run by the finalizer, deletes it once and
 * clears the handle.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoPolygon : IDisposable {
  internal static HandleRef getCPtr(CMelronoPolygon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoPolygon(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~CMelronoPolygon() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoPolygon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoPolygon() : this(melrono_import_exportPINVOKE.new_CMelronoPolygon(), true) {
  }

}
