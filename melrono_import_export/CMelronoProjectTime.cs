/*
 * Wraps a native point in project time, built from a long value or from year, month, day, hour and
 * minute, and combines it with CMelronoProjectDuration. Subtracting one time from another yields a
 * duration. Adding or subtracting a duration yields a new time, or, with the _assign forms, moves
 * this time in place. New results are wrapped as owning objects the caller must dispose, and each
 * call that takes another wrapper rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoProjectTime : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is cleared before the delete so the delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CMelronoProjectTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoProjectTime obj) {
    // Null maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoProjectTime() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed, so there is nothing to delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoProjectTime(swigCPtr);
        }
        // After this, methods pass a null pointer instead of a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both public constructors return an owning wrapper, and there is no parameterless one, so a
  /// time always starts from explicit values.
  /// </summary>
  public CMelronoProjectTime(long time) : this(melrono_import_exportPINVOKE.new_CMelronoProjectTime__SWIG_0(time), true) {
  }

  public CMelronoProjectTime(int nYear, int nMonth, int nDay, int nHour, int nMin) : this(melrono_import_exportPINVOKE.new_CMelronoProjectTime__SWIG_1(nYear, nMonth, nDay, nHour, nMin), true) {
  }

  /// <summary>
  /// Time minus time gives a CMelronoProjectDuration, while the overload below gives time minus
  /// duration as a new time.
  /// </summary>
  public CMelronoProjectDuration sub(CMelronoProjectTime time) {
    // The native difference is wrapped as an owning duration that the caller should dispose.
    CMelronoProjectDuration ret = new CMelronoProjectDuration(melrono_import_exportPINVOKE.CMelronoProjectTime_sub__SWIG_0(swigCPtr, CMelronoProjectTime.getCPtr(time)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload is chosen by parameter type, so a bare null argument to sub is ambiguous in C#
  /// and needs a cast to pick one.
  /// </summary>
  public CMelronoProjectTime sub(CMelronoProjectDuration duration) {
    CMelronoProjectTime ret = new CMelronoProjectTime(melrono_import_exportPINVOKE.CMelronoProjectTime_sub__SWIG_1(swigCPtr, CMelronoProjectDuration.getCPtr(duration)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoProjectTime add(CMelronoProjectDuration duration) {
    // Returns a new owning time and leaves this one unchanged; add_assign is the in-place form.
    CMelronoProjectTime ret = new CMelronoProjectTime(melrono_import_exportPINVOKE.CMelronoProjectTime_add(swigCPtr, CMelronoProjectDuration.getCPtr(duration)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void add_assign(CMelronoProjectDuration duration) {
    // Moves this native time in place, and no new wrapper is created.
    melrono_import_exportPINVOKE.CMelronoProjectTime_add_assign(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sub_assign(CMelronoProjectDuration duration) {
    melrono_import_exportPINVOKE.CMelronoProjectTime_sub_assign(swigCPtr, CMelronoProjectDuration.getCPtr(duration));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool equal(CMelronoProjectTime time) {
    // These are named equal and not_equal, unlike eq and neq on CMelronoProjectDuration, so each
    // type must be compared with its own names.
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectTime_equal(swigCPtr, CMelronoProjectTime.getCPtr(time));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool not_equal(CMelronoProjectTime time) {
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectTime_not_equal(swigCPtr, CMelronoProjectTime.getCPtr(time));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less(CMelronoProjectTime time) {
    // The ordering comparisons return the native bool, and a pending native exception replaces
    // that result with a throw.
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectTime_less(swigCPtr, CMelronoProjectTime.getCPtr(time));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater(CMelronoProjectTime time) {
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectTime_greater(swigCPtr, CMelronoProjectTime.getCPtr(time));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less_or_equal(CMelronoProjectTime time) {
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectTime_less_or_equal(swigCPtr, CMelronoProjectTime.getCPtr(time));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater_or_equal(CMelronoProjectTime time) {
    bool ret = melrono_import_exportPINVOKE.CMelronoProjectTime_greater_or_equal(swigCPtr, CMelronoProjectTime.getCPtr(time));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
