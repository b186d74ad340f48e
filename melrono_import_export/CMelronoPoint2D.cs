/*
 * Wraps a native 2D point with float coordinates and forwards every getter, setter, arithmetic and
 * comparison call through the P/Invoke class, passing the stored handle. An instance either owns
 * its native object, and then deletes it once on Dispose or finalization, or only refers to a
 * native object owned elsewhere. Calls that pass another point convert it with getCPtr, then
 * rethrow any exception the native layer left pending.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoPoint2D : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, which keeps the wrapper reachable for the length of
  /// each native call; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; wrappers built over pointers owned elsewhere
  /// pass false and leave deletion to the owner.
  /// </summary>
  protected bool swigCMemOwn;

  internal CMelronoPoint2D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
  /// this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(CMelronoPoint2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoPoint2D() {
    Dispose();
  }

  /// <summary>
  /// Runs under the lock and can be repeated: the first call deletes an owned object and zeroes the
  /// handle, so a later call or the finalizer finds a zero handle and deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so even if the delete call throws, no later Dispose deletes
          // the same object again.
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoPoint2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoPoint2D() : this(melrono_import_exportPINVOKE.new_CMelronoPoint2D__SWIG_0(), true) {
  }

  public CMelronoPoint2D(CMelronoPoint2D other) : this(melrono_import_exportPINVOKE.new_CMelronoPoint2D__SWIG_1(CMelronoPoint2D.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMelronoPoint2D(float x, float y) : this(melrono_import_exportPINVOKE.new_CMelronoPoint2D__SWIG_2(x, y), true) {
  }

  public void setX(float value) {
    melrono_import_exportPINVOKE.CMelronoPoint2D_setX(swigCPtr, value);
  }

  public void setY(float value) {
    melrono_import_exportPINVOKE.CMelronoPoint2D_setY(swigCPtr, value);
  }

  public float getX() {
    float ret = melrono_import_exportPINVOKE.CMelronoPoint2D_getX(swigCPtr);
    return ret;
  }

  public float getY() {
    float ret = melrono_import_exportPINVOKE.CMelronoPoint2D_getY(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper that owns the native result, so the caller must Dispose it or leave it
  /// to the finalizer; add follows the same rule.
  /// </summary>
  public CMelronoPoint2D sub(CMelronoPoint2D point) {
    CMelronoPoint2D ret = new CMelronoPoint2D(melrono_import_exportPINVOKE.CMelronoPoint2D_sub(swigCPtr, CMelronoPoint2D.getCPtr(point)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoPoint2D add(CMelronoPoint2D point) {
    CMelronoPoint2D ret = new CMelronoPoint2D(melrono_import_exportPINVOKE.CMelronoPoint2D_add(swigCPtr, CMelronoPoint2D.getCPtr(point)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool eq(CMelronoPoint2D point) {
    bool ret = melrono_import_exportPINVOKE.CMelronoPoint2D_eq(swigCPtr, CMelronoPoint2D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool neq(CMelronoPoint2D point) {
    bool ret = melrono_import_exportPINVOKE.CMelronoPoint2D_neq(swigCPtr, CMelronoPoint2D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, unlike add and sub, and checks no pending exception because no other wrapper
  /// is passed.
  /// </summary>
  public void mult_assign(float scale) {
    melrono_import_exportPINVOKE.CMelronoPoint2D_mult_assign(swigCPtr, scale);
  }

  public void div_assign(float scale) {
    melrono_import_exportPINVOKE.CMelronoPoint2D_div_assign(swigCPtr, scale);
  }

  public void sub_assign(CMelronoPoint2D point) {
    melrono_import_exportPINVOKE.CMelronoPoint2D_sub_assign(swigCPtr, CMelronoPoint2D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add_assign(CMelronoPoint2D point) {
    melrono_import_exportPINVOKE.CMelronoPoint2D_add_assign(swigCPtr, CMelronoPoint2D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void negate() {
    melrono_import_exportPINVOKE.CMelronoPoint2D_negate(swigCPtr);
  }

}
