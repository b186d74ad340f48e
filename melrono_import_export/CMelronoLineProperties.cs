/*
 * Holds a pointer to a native line-properties object, which getCPtr exposes for native calls,
 * giving a zero handle for null. An owning wrapper deletes that object once, on Dispose or
 * finalization.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoLineProperties : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive while a native call that received its pointer runs.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoLineProperties(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoLineProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoLineProperties() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoLineProperties(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}
