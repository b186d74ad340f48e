/*
 * Wraps a native string object behind a handle. The two public constructors create and own a
 * native string, either empty or from the given text, and IsEmpty asks the native side about it.
 * Dispose or the finalizer frees the native string only once.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight through to native
  /// calls that take a string.
  /// </summary>
  internal static HandleRef getCPtr(CMelronoString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoString() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoString() : this(melrono_import_exportPINVOKE.new_CMelronoString__SWIG_0(), true) {
  }

  public CMelronoString([MarshalAs(UnmanagedType.LPWStr)] string buffer) : this(melrono_import_exportPINVOKE.new_CMelronoString__SWIG_1(buffer), true) {
  }

  public bool IsEmpty() {
    bool ret = melrono_import_exportPINVOKE.CMelronoString_IsEmpty(swigCPtr);
    return ret;
  }

}
