/*
 * Exposes the native library's version numbers through four static calls that need no instance,
 * each returning the native int unchanged. The class also has a native handle, an ownership flag,
 * and a Dispose that deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoProductVersion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoProductVersion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoProductVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoProductVersion() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoProductVersion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static int MAJOR() {
    int ret = melrono_import_exportPINVOKE.CMelronoProductVersion_MAJOR();
    return ret;
  }

  public static int MINOR() {
    int ret = melrono_import_exportPINVOKE.CMelronoProductVersion_MINOR();
    return ret;
  }

  public static int PATCH() {
    int ret = melrono_import_exportPINVOKE.CMelronoProductVersion_PATCH();
    return ret;
  }

  public static int BUILD_NUMBER() {
    int ret = melrono_import_exportPINVOKE.CMelronoProductVersion_BUILD_NUMBER();
    return ret;
  }

  /// <summary>
  /// An instance owns a fresh native object, but no member shown uses it; the version values come
  /// only from the static calls.
  /// </summary>
  public CMelronoProductVersion() : this(melrono_import_exportPINVOKE.new_CMelronoProductVersion(), true) {
  }

}
