using System;
using System.Runtime.InteropServices;

/// <summary>
/// This class is only a handle. When it owns the object, Dispose or the finalizer deletes it once.
/// </summary>
public class CMelronoCylinder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoCylinder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoCylinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoCylinder() {
    Dispose();
  }

  /// <summary>
  /// The native object is deleted only if this wrapper owns it, and the handle is zeroed either
  /// way.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoCylinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}
