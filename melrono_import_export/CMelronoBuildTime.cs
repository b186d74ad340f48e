/*
 * Exposes two static strings, date and time, from the native library, fetching each anew on every
 * call. Instances hold only the native handle and are disposed with the same owned/borrowed
 * pattern as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoBuildTime : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoBuildTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoBuildTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoBuildTime() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoBuildTime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static string date() {
    // The string comes straight from the native call and is not cached, so each call crosses the
    // boundary again.
    string ret = melrono_import_exportPINVOKE.CMelronoBuildTime_date();
    return ret;
  }

  public static string time() {
    string ret = melrono_import_exportPINVOKE.CMelronoBuildTime_time();
    return ret;
  }

  /// <summary>
  /// The public constructor always creates a native object that this wrapper owns and deletes on
  /// Dispose.
  /// </summary>
  public CMelronoBuildTime() : this(melrono_import_exportPINVOKE.new_CMelronoBuildTime(), true) {
  }

}
