/*
 * Wraps a native object that can be built empty, from two points, or from a CMelronoPoint3DArray,
 * and then only disposed. Each constructor takes ownership of the pointer the native call returns.
 * The two constructors that take wrappers pass them by handle and rethrow any pending native error
 * from inside the constructor.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoPolyline : IDisposable {
  internal static HandleRef getCPtr(CMelronoPolyline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoPolyline(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~CMelronoPolyline() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoPolyline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoPolyline() : this(melrono_import_exportPINVOKE.new_CMelronoPolyline__SWIG_0(), true) {
  }

  /// <summary>
  /// When this throws, the wrapper already owns the native pointer, so that pointer is released
  /// only when the finalizer runs.
  /// </summary>
  public CMelronoPolyline(CMelronoPoint3D first_vertex, CMelronoPoint3D second_vertex) : this(melrono_import_exportPINVOKE.new_CMelronoPolyline__SWIG_1(CMelronoPoint3D.getCPtr(first_vertex), CMelronoPoint3D.getCPtr(second_vertex)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array is passed by handle; a null array arrives as a zero pointer.
  /// </summary>
  public CMelronoPolyline(CMelronoPoint3DArray vertex_array) : this(melrono_import_exportPINVOKE.new_CMelronoPolyline__SWIG_2(CMelronoPoint3DArray.getCPtr(vertex_array)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
