/*
 * Wraps a native project duration, built empty, from hours and minutes, from days, hours and
 * minutes with a seconds-per-working-day value, or copied from another duration. add and sub
 * return a new owning wrapper around a native result, while add_assign and sub_assign change this
 * object in place. Comparisons hand both native handles to the native layer and return its bool.
 * Every call that takes another duration checks afterwards for a pending native exception and
 * throws it.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoProjectDuration : IDisposable {
  /// <summary>
  /// Pairs this wrapper with the native pointer so the wrapper stays alive while a native call uses
  /// that pointer; it is reset to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;

  internal CMelronoProjectDuration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoProjectDuration obj) {
    // For null this returns a zero handle, so the native side receives a null pointer rather than
    // the call failing in C#.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoProjectDuration() {
    // An undisposed owning wrapper still frees its native object when collected, because the
    // finalizer routes through Dispose.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose between a user thread and the finalizer thread.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoProjectDuration(swigCPtr);
        }
        // Zeroing the handle makes later calls pass a null pointer rather than a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This also runs when the handle was already zero, so a repeated Dispose is harmless.
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoProjectDuration() : this(melrono_import_exportPINVOKE.new_CMelronoProjectDuration__SWIG_0(), true) {
  }

  /// <summary>
  /// The new wrapper owns the native object returned by the copy call, so it must be disposed
  /// separately from the source.
  /// </summary>
  public CMelronoProjectDuration(CMelronoProjectDuration other) : this(melrono_import_exportPINVOKE.new_CMelronoProjectDuration__SWIG_1(CMelronoProjectDuration.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMelronoProjectDuration(int hours, int mins) : this(melrono_import_exportPINVOKE.new_CMelronoProjectDuration__SWIG_2(hours, mins), true) {
  }

  public CMelronoProjectDuration(int days, int hours, int mins, int secondsPerWorkingDay) : this(melrono_import_exportPINVOKE.new_CMelronoProjectDuration__SWIG_3(days, hours, mins, secondsPerWorkingDay), true) {
  }

  public bool isValid() {
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectDuration_isValid(swigCPtr);
    return ret;
  }

  public void unset() {
    melrono_import_exportPINVOKE.CMelronoProjectDuration_unset(swigCPtr);
  }

  public CMelronoProjectDuration sub(CMelronoProjectDuration duration) {
    // The result is wrapped with ownership, so the caller owns the new native duration and should
    // dispose it. It is created before the pending check runs, so if that check throws, the
    // finalizer is left to free it.
    CMelronoProjectDuration ret = new CMelronoProjectDuration(melrono_import_exportPINVOKE.CMelronoProjectDuration_sub(swigCPtr, CMelronoProjectDuration.getCPtr(duration)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoProjectDuration add(CMelronoProjectDuration duration) {
    CMelronoProjectDuration ret = new CMelronoProjectDuration(melrono_import_exportPINVOKE.CMelronoProjectDuration_add(swigCPtr, CMelronoProjectDuration.getCPtr(duration)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void sub_assign(CMelronoProjectDuration duration) {
    // This is the in-place counterpart of sub. It changes the native object behind this wrapper,
    // and no new wrapper is created.
    melrono_import_exportPINVOKE.CMelronoProjectDuration_sub_assign(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add_assign(CMelronoProjectDuration duration) {
    melrono_import_exportPINVOKE.CMelronoProjectDuration_add_assign(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool eq(CMelronoProjectDuration duration) {
    // When the native call leaves an exception pending, the throw replaces the bool result. The
    // same holds for the other comparisons below.
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectDuration_eq(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool neq(CMelronoProjectDuration duration) {
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectDuration_neq(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less(CMelronoProjectDuration duration) {
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectDuration_less(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater(CMelronoProjectDuration duration) {
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectDuration_greater(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less_or_equal(CMelronoProjectDuration duration) {
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectDuration_less_or_equal(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater_or_equal(CMelronoProjectDuration duration) {
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectDuration_greater_or_equal(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
