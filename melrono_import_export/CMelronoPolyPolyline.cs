/*
 * Wraps a native poly-polyline that collects separate 3D line pieces and can be emptied with
 * Clear. Pieces are added either as single segments from two endpoints or as connected runs taken
 * from a point array. Each instance holds a handle to the native object and a flag saying whether
 * disposing should delete that object. Calls that take wrappers rethrow any exception the native
 * side left pending.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoPolyPolyline : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; the internal constructor can set it false for
  /// objects owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal CMelronoPolyPolyline(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoPolyPolyline obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoPolyPolyline() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose from user code or the
          // finalizer never deletes twice.
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoPolyPolyline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoPolyPolyline() : this(melrono_import_exportPINVOKE.new_CMelronoPolyPolyline(), true) {
  }

  public void AddLine(float ax, float ay, float az, float bx, float by, float bz) {
    // Takes raw floats, and unlike the point overload no pending-exception check follows this
    // call.
    melrono_import_exportPINVOKE.CMelronoPolyPolyline_AddLine__SWIG_0(swigCPtr, ax, ay, az, bx, by, bz);
  }

  public void AddLine(CMelronoPoint3D a, CMelronoPoint3D b) {
    melrono_import_exportPINVOKE.CMelronoPolyPolyline_AddLine__SWIG_1(swigCPtr, CMelronoPoint3D.getCPtr(a), CMelronoPoint3D.getCPtr(b));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPolylineLine(CMelronoPoint3DArray vertex_array) {
    melrono_import_exportPINVOKE.CMelronoPolyPolyline_AddPolylineLine(swigCPtr, CMelronoPoint3DArray.getCPtr(vertex_array));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    melrono_import_exportPINVOKE.CMelronoPolyPolyline_Clear(swigCPtr);
  }

}
