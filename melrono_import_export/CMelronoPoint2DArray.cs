/*
 * Manages a native list of points through the P/Invoke class, where elements can be added,
 * inserted, replaced and removed by index and the list can be resized. Whole lists can also be
 * appended, inserted or copied. Every call passes the stored handle, and only the calls that also
 * pass another wrapper check for a pending native exception and rethrow it. Elements cross the
 * boundary as CMelronoPoint2D handles, converted by that class's getCPtr.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native point list; ownership, disposal and null handling follow the same rules as
/// CMelronoPoint2D.
/// </summary>
public class CMelronoPoint2DArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoPoint2DArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoPoint2DArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoPoint2DArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoPoint2DArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoPoint2DArray() : this(melrono_import_exportPINVOKE.new_CMelronoPoint2DArray__SWIG_0(), true) {
  }

  public CMelronoPoint2DArray(CMelronoPoint2DArray other) : this(melrono_import_exportPINVOKE.new_CMelronoPoint2DArray__SWIG_1(CMelronoPoint2DArray.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null point reaches the native side as a zero handle, and any exception the native call
  /// leaves pending is rethrown here before the returned int is handed back.
  /// </summary>
  public int Add(CMelronoPoint2D point) {
    int ret = melrono_import_exportPINVOKE.CMelronoPoint2DArray_Add(swigCPtr, CMelronoPoint2D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAt(int index, CMelronoPoint2D point) {
    melrono_import_exportPINVOKE.CMelronoPoint2DArray_InsertAt__SWIG_0(swigCPtr, index, CMelronoPoint2D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts the contents of another list at index; a null list is passed as a zero handle.
  /// </summary>
  public void InsertAt(int index, CMelronoPoint2DArray points) {
    melrono_import_exportPINVOKE.CMelronoPoint2DArray_InsertAt__SWIG_1(swigCPtr, index, CMelronoPoint2DArray.getCPtr(points));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no wrapper argument, so unlike the insert methods it checks no pending exception; the
  /// same holds for RemoveAll, SetSize and the size getters.
  /// </summary>
  public void RemoveAt(int index) {
    melrono_import_exportPINVOKE.CMelronoPoint2DArray_RemoveAt(swigCPtr, index);
  }

  public int Append(CMelronoPoint2DArray points) {
    int ret = melrono_import_exportPINVOKE.CMelronoPoint2DArray_Append(swigCPtr, CMelronoPoint2DArray.getCPtr(points));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills this existing list from the source list's handle, whereas the copy constructor makes a
  /// new native list.
  /// </summary>
  public void Copy(CMelronoPoint2DArray toCopy) {
    melrono_import_exportPINVOKE.CMelronoPoint2DArray_Copy(swigCPtr, CMelronoPoint2DArray.getCPtr(toCopy));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAll() {
    melrono_import_exportPINVOKE.CMelronoPoint2DArray_RemoveAll(swigCPtr);
  }

  public int GetSize() {
    int ret = melrono_import_exportPINVOKE.CMelronoPoint2DArray_GetSize(swigCPtr);
    return ret;
  }

  public int GetUpperBound() {
    int ret = melrono_import_exportPINVOKE.CMelronoPoint2DArray_GetUpperBound(swigCPtr);
    return ret;
  }

  public void SetSize(int nNewSize) {
    melrono_import_exportPINVOKE.CMelronoPoint2DArray_SetSize(swigCPtr, nNewSize);
  }

  /// <summary>
  /// The wrapper is created as owner of the pointer the native getter returns, so disposing it, or
  /// letting it be finalized, deletes that native object; dispose each fetched element when done
  /// with it.
  /// </summary>
  public CMelronoPoint2D get(int index) {
    CMelronoPoint2D ret = new CMelronoPoint2D(melrono_import_exportPINVOKE.CMelronoPoint2DArray_get(swigCPtr, index), true);
    return ret;
  }

  /// <summary>
  /// Replaces the element at index with the given point; a null point is passed as a zero handle,
  /// and any pending native exception is rethrown.
  /// </summary>
  public void set(int index, CMelronoPoint2D point) {
    melrono_import_exportPINVOKE.CMelronoPoint2DArray_set(swigCPtr, index, CMelronoPoint2D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
