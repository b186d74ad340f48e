/*
 * Wraps a native resizable array of points behind a handle, with ownership and disposal handled as
 * in the point wrapper. Points and whole arrays are passed in by handle through getCPtr, and calls
 * that take such arguments check SWIGPendingException afterward. Reading an element with get
 * produces a new owning point wrapper around the pointer the native getter returns, so each read
 * yields a separate object to dispose.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoPoint3DArray : IDisposable {
  /// <summary>
  /// A null array becomes a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CMelronoPoint3DArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoPoint3DArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~CMelronoPoint3DArray() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native array only when owned, zeroes the handle so repeat calls do nothing, and
  /// suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoPoint3DArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoPoint3DArray() : this(melrono_import_exportPINVOKE.new_CMelronoPoint3DArray__SWIG_0(), true) {
  }

  public CMelronoPoint3DArray(CMelronoPoint3DArray other) : this(melrono_import_exportPINVOKE.new_CMelronoPoint3DArray__SWIG_1(CMelronoPoint3DArray.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the int from the native Add, but only after any error recorded during the call has
  /// been rethrown.
  /// </summary>
  public int Add(CMelronoPoint3D point) {
    int ret = melrono_import_exportPINVOKE.CMelronoPoint3DArray_Add(swigCPtr, CMelronoPoint3D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAt(int index, CMelronoPoint3D point) {
    melrono_import_exportPINVOKE.CMelronoPoint3DArray_InsertAt__SWIG_0(swigCPtr, index, CMelronoPoint3D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload that takes a whole array by handle instead of a single point.
  /// </summary>
  public void InsertAt(int index, CMelronoPoint3DArray points) {
    melrono_import_exportPINVOKE.CMelronoPoint3DArray_InsertAt__SWIG_1(swigCPtr, index, CMelronoPoint3DArray.getCPtr(points));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the calls taking wrappers, no SWIGPendingException check follows this or RemoveAll.
  /// </summary>
  public void RemoveAt(int index) {
    melrono_import_exportPINVOKE.CMelronoPoint3DArray_RemoveAt(swigCPtr, index);
  }

  public int Append(CMelronoPoint3DArray points) {
    int ret = melrono_import_exportPINVOKE.CMelronoPoint3DArray_Append(swigCPtr, CMelronoPoint3DArray.getCPtr(points));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Copy(CMelronoPoint3DArray toCopy) {
    melrono_import_exportPINVOKE.CMelronoPoint3DArray_Copy(swigCPtr, CMelronoPoint3DArray.getCPtr(toCopy));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAll() {
    melrono_import_exportPINVOKE.CMelronoPoint3DArray_RemoveAll(swigCPtr);
  }

  public int GetSize() {
    int ret = melrono_import_exportPINVOKE.CMelronoPoint3DArray_GetSize(swigCPtr);
    return ret;
  }

  public int GetUpperBound() {
    int ret = melrono_import_exportPINVOKE.CMelronoPoint3DArray_GetUpperBound(swigCPtr);
    return ret;
  }

  public void SetSize(int nNewSize) {
    melrono_import_exportPINVOKE.CMelronoPoint3DArray_SetSize(swigCPtr, nNewSize);
  }

  /// <summary>
  /// Wraps the returned pointer with ownership set, so disposing the result deletes that native
  /// object; no pending-exception check is made here.
  /// </summary>
  public CMelronoPoint3D get(int index) {
    CMelronoPoint3D ret = new CMelronoPoint3D(melrono_import_exportPINVOKE.CMelronoPoint3DArray_get(swigCPtr, index), true);
    return ret;
  }

  /// <summary>
  /// Passes the point by handle, then rethrows any error the native call recorded.
  /// </summary>
  public void set(int index, CMelronoPoint3D point) {
    melrono_import_exportPINVOKE.CMelronoPoint3DArray_set(swigCPtr, index, CMelronoPoint3D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
