/*
 * Wraps a native mesh shell made of a vertex array and an index array, with optional per-vertex
 * normals and texture parameters. The two main arrays can be given to the constructor or set
 * afterwards, one setter per array. Every setter takes an array wrapper and rethrows any exception
 * the native side left pending. Disposal deletes the native shell only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoShell : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native shell; it is cleared before the delete so it runs
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CMelronoShell(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoShell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoShell() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoShell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoShell() : this(melrono_import_exportPINVOKE.new_CMelronoShell__SWIG_0(), true) {
  }

  /// <summary>
  /// Both arrays are passed by handle. If the pending check throws, the wrapper already holds the
  /// returned pointer, so its finalizer still runs Dispose.
  /// </summary>
  public CMelronoShell(CMelronoPoint3DArray vertex_array, CMelronoIntArray index_array) : this(melrono_import_exportPINVOKE.new_CMelronoShell__SWIG_1(CMelronoPoint3DArray.getCPtr(vertex_array), CMelronoIntArray.getCPtr(index_array)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVertexArray(CMelronoPoint3DArray vertex_array) {
    // This replaces the vertex array through the native call; the index array is set separately,
    // and nothing here checks the two against each other.
    melrono_import_exportPINVOKE.CMelronoShell_setVertexArray(swigCPtr, CMelronoPoint3DArray.getCPtr(vertex_array));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIndexArray(CMelronoIntArray index_array) {
    melrono_import_exportPINVOKE.CMelronoShell_setIndexArray(swigCPtr, CMelronoIntArray.getCPtr(index_array));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVertexNormals(CMelronoFloatArray normal_array) {
    // Normals go in as a flat float array rather than as points.
    melrono_import_exportPINVOKE.CMelronoShell_setVertexNormals(swigCPtr, CMelronoFloatArray.getCPtr(normal_array));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTextureCoordinates(int num_parameters_per_vertex, CMelronoFloatArray parameter_array) {
    // The count is passed next to the flat float array, and the wrapper does not check it against
    // the array's length.
    melrono_import_exportPINVOKE.CMelronoShell_setTextureCoordinates(swigCPtr, num_parameters_per_vertex, CMelronoFloatArray.getCPtr(parameter_array));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
