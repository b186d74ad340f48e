/*
 * Wraps a native three-float point: each instance holds a handle to native memory, and each method
 * forwards to a melrono_import_exportPINVOKE entry point with that handle. Constructors and the
 * sub, add and mult methods receive a fresh native pointer and mark the wrapper as its owner, so
 * Dispose or the finalizer deletes it. The internal constructor lets other wrappers attach to
 * pointers with or without ownership. Methods that take another point pass its handle through
 * getCPtr, then check SWIGPendingException and rethrow any error recorded during the native call
 * as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoPoint3D : IDisposable {
  /// <summary>
  /// Gives a native call the handle for obj; a null obj yields a zero handle instead of throwing,
  /// so a null argument reaches the native call as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CMelronoPoint3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a call using it runs. It is reset to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object, false when it only borrows the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will free it.
  /// </summary>
  internal CMelronoPoint3D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets owned native memory be released even when callers never call Dispose.
  /// </summary>
  ~CMelronoPoint3D() {
    Dispose();
  }

  /// <summary>
  /// A second call is a no-op because of the handle check, and clearing swigCMemOwn before the
  /// delete keeps one native object from being deleted twice. SuppressFinalize stops the finalizer
  /// from repeating the work, and the lock serializes concurrent Dispose calls on one instance.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoPoint3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoPoint3D() : this(melrono_import_exportPINVOKE.new_CMelronoPoint3D__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies through the native side, then rethrows any error the native call recorded.
  /// </summary>
  public CMelronoPoint3D(CMelronoPoint3D other) : this(melrono_import_exportPINVOKE.new_CMelronoPoint3D__SWIG_1(CMelronoPoint3D.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMelronoPoint3D(float x, float y, float z) : this(melrono_import_exportPINVOKE.new_CMelronoPoint3D__SWIG_2(x, y, z), true) {
  }

  public void setX(float value) {
    melrono_import_exportPINVOKE.CMelronoPoint3D_setX(swigCPtr, value);
  }

  public void setY(float value) {
    melrono_import_exportPINVOKE.CMelronoPoint3D_setY(swigCPtr, value);
  }

  public void setZ(float value) {
    melrono_import_exportPINVOKE.CMelronoPoint3D_setZ(swigCPtr, value);
  }

  public void set(float x, float y, float z) {
    melrono_import_exportPINVOKE.CMelronoPoint3D_set(swigCPtr, x, y, z);
  }

  public float getX() {
    float ret = melrono_import_exportPINVOKE.CMelronoPoint3D_getX(swigCPtr);
    return ret;
  }

  public float getY() {
    float ret = melrono_import_exportPINVOKE.CMelronoPoint3D_getY(swigCPtr);
    return ret;
  }

  public float getZ() {
    float ret = melrono_import_exportPINVOKE.CMelronoPoint3D_getZ(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Acts in place on the native object; nothing is returned.
  /// </summary>
  public void normalize() {
    melrono_import_exportPINVOKE.CMelronoPoint3D_normalize(swigCPtr);
  }

  public float length() {
    float ret = melrono_import_exportPINVOKE.CMelronoPoint3D_length(swigCPtr);
    return ret;
  }

  public float dotProduct(CMelronoPoint3D point) {
    float ret = melrono_import_exportPINVOKE.CMelronoPoint3D_dotProduct(swigCPtr, CMelronoPoint3D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper that owns the native result, so the caller should dispose it; add and
  /// mult below follow the same rule.
  /// </summary>
  public CMelronoPoint3D sub(CMelronoPoint3D point) {
    CMelronoPoint3D ret = new CMelronoPoint3D(melrono_import_exportPINVOKE.CMelronoPoint3D_sub(swigCPtr, CMelronoPoint3D.getCPtr(point)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoPoint3D add(CMelronoPoint3D point) {
    CMelronoPoint3D ret = new CMelronoPoint3D(melrono_import_exportPINVOKE.CMelronoPoint3D_add(swigCPtr, CMelronoPoint3D.getCPtr(point)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMelronoPoint3D mult(CMelronoPoint3D point) {
    CMelronoPoint3D ret = new CMelronoPoint3D(melrono_import_exportPINVOKE.CMelronoPoint3D_mult(swigCPtr, CMelronoPoint3D.getCPtr(point)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// eq and neq return the native comparison flag only after checking for a pending native error.
  /// </summary>
  public bool eq(CMelronoPoint3D point) {
    bool ret = melrono_import_exportPINVOKE.CMelronoPoint3D_eq(swigCPtr, CMelronoPoint3D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool neq(CMelronoPoint3D point) {
    bool ret = melrono_import_exportPINVOKE.CMelronoPoint3D_neq(swigCPtr, CMelronoPoint3D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mult_assign and div_assign change this point in place by a scalar; unlike the *_assign methods
  /// that take a point, no pending-exception check follows them.
  /// </summary>
  public void mult_assign(float scale) {
    melrono_import_exportPINVOKE.CMelronoPoint3D_mult_assign(swigCPtr, scale);
  }

  public void div_assign(float scale) {
    melrono_import_exportPINVOKE.CMelronoPoint3D_div_assign(swigCPtr, scale);
  }

  public void sub_assign(CMelronoPoint3D point) {
    melrono_import_exportPINVOKE.CMelronoPoint3D_sub_assign(swigCPtr, CMelronoPoint3D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add_assign(CMelronoPoint3D point) {
    melrono_import_exportPINVOKE.CMelronoPoint3D_add_assign(swigCPtr, CMelronoPoint3D.getCPtr(point));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts in place; no result wrapper is created.
  /// </summary>
  public void negate() {
    melrono_import_exportPINVOKE.CMelronoPoint3D_negate(swigCPtr);
  }

}
