using System;
using System.Runtime.InteropServices;

/// <summary>
/// The SDK's vector of ints, used for the face lists of shells.
/// </summary>
public class CMelronoIntArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoIntArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoIntArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoIntArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoIntArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoIntArray() : this(melrono_import_exportPINVOKE.new_CMelronoIntArray__SWIG_0(), true) {
  }

  /// <summary>
  /// Adds each int of the collection, in its order.
  /// </summary>
  public CMelronoIntArray(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (int element in c) {
      this.Add(element);
    }
  }

  public void Add(int x) {
    melrono_import_exportPINVOKE.CMelronoIntArray_Add(swigCPtr, x);
  }

}
