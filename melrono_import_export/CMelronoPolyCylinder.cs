/*
 * Wraps a native object that here can only be created through the parameterless constructor and
 * released, with no other operations. Dispose or the finalizer deletes the native object only
 * while swigCMemOwn is true, then zeroes the handle so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoPolyCylinder : IDisposable {
  internal static HandleRef getCPtr(CMelronoPolyCylinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoPolyCylinder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~CMelronoPolyCylinder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoPolyCylinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoPolyCylinder() : this(melrono_import_exportPINVOKE.new_CMelronoPolyCylinder(), true) {
  }

}
