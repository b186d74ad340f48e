/*
 * Wraps a native object whose only operation is AddTriangle, offered in five overloads. The
 * nine-float overload passes raw coordinates and skips the pending-exception check. The others
 * pass points a, b and c, optionally na, nb and nc, and optionally a CMelronoColorRGB, all by
 * handle, then rethrow any error the native call recorded. Lifetime follows the same owned-handle
 * pattern as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoPolygonSoup : IDisposable {
  internal static HandleRef getCPtr(CMelronoPolygonSoup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoPolygonSoup(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~CMelronoPolygonSoup() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoPolygonSoup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoPolygonSoup() : this(melrono_import_exportPINVOKE.new_CMelronoPolygonSoup(), true) {
  }

  /// <summary>
  /// Coordinates go by value, so no wrapper handles are involved and no pending-exception check
  /// follows.
  /// </summary>
  public void AddTriangle(float ax, float ay, float az, float bx, float by, float bz, float cx, float cy, float cz) {
    melrono_import_exportPINVOKE.CMelronoPolygonSoup_AddTriangle__SWIG_0(swigCPtr, ax, ay, az, bx, by, bz, cx, cy, cz);
  }

  /// <summary>
  /// A null point is passed as a zero handle; the check afterward rethrows whatever error the
  /// native call recorded.
  /// </summary>
  public void AddTriangle(CMelronoPoint3D a, CMelronoPoint3D b, CMelronoPoint3D c) {
    melrono_import_exportPINVOKE.CMelronoPolygonSoup_AddTriangle__SWIG_1(swigCPtr, CMelronoPoint3D.getCPtr(a), CMelronoPoint3D.getCPtr(b), CMelronoPoint3D.getCPtr(c));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// na, nb and nc are passed in the same order as a, b and c.
  /// </summary>
  public void AddTriangle(CMelronoPoint3D a, CMelronoPoint3D b, CMelronoPoint3D c, CMelronoPoint3D na, CMelronoPoint3D nb, CMelronoPoint3D nc) {
    melrono_import_exportPINVOKE.CMelronoPolygonSoup_AddTriangle__SWIG_2(swigCPtr, CMelronoPoint3D.getCPtr(a), CMelronoPoint3D.getCPtr(b), CMelronoPoint3D.getCPtr(c), CMelronoPoint3D.getCPtr(na), CMelronoPoint3D.getCPtr(nb), CMelronoPoint3D.getCPtr(nc));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// color goes by handle through CMelronoColorRGB.getCPtr.
  /// </summary>
  public void AddTriangle(CMelronoPoint3D a, CMelronoPoint3D b, CMelronoPoint3D c, CMelronoColorRGB color) {
    melrono_import_exportPINVOKE.CMelronoPolygonSoup_AddTriangle__SWIG_3(swigCPtr, CMelronoPoint3D.getCPtr(a), CMelronoPoint3D.getCPtr(b), CMelronoPoint3D.getCPtr(c), CMelronoColorRGB.getCPtr(color));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends all six points and the color in one native call.
  /// </summary>
  public void AddTriangle(CMelronoPoint3D a, CMelronoPoint3D b, CMelronoPoint3D c, CMelronoPoint3D na, CMelronoPoint3D nb, CMelronoPoint3D nc, CMelronoColorRGB color) {
    melrono_import_exportPINVOKE.CMelronoPolygonSoup_AddTriangle__SWIG_4(swigCPtr, CMelronoPoint3D.getCPtr(a), CMelronoPoint3D.getCPtr(b), CMelronoPoint3D.getCPtr(c), CMelronoPoint3D.getCPtr(na), CMelronoPoint3D.getCPtr(nb), CMelronoPoint3D.getCPtr(nc), CMelronoColorRGB.getCPtr(color));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
