/*
 * Wraps a native sphere, built either empty or from a center point, a radius, and two direction
 * points named axis and ortho. The constructor taking points rethrows any exception the native
 * side left pending. Disposal deletes the native sphere only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoSphere : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoSphere(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoSphere obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoSphere() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership check stops a borrowed native sphere from being deleted by this wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoSphere(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoSphere() : this(melrono_import_exportPINVOKE.new_CMelronoSphere__SWIG_0(), true) {
  }

  /// <summary>
  /// The points are passed by handle and the radius as a plain double. If the pending check throws,
  /// the wrapper already owns the returned pointer and its finalizer still calls Dispose.
  /// </summary>
  public CMelronoSphere(CMelronoPoint3D center, double radius, CMelronoPoint3D axis, CMelronoPoint3D ortho) : this(melrono_import_exportPINVOKE.new_CMelronoSphere__SWIG_1(CMelronoPoint3D.getCPtr(center), radius, CMelronoPoint3D.getCPtr(axis), CMelronoPoint3D.getCPtr(ortho)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
