/*
 * Wraps a native transform described by sixteen floats. Callers create one empty, as a copy, or
 * from sixteen values, then overwrite it with setMatrix or with one of the setAs and setToIdentity
 * presets. getInverse and the static mult overloads return new wrappers that own their native
 * results. Each result must therefore be disposed on its own, apart from its inputs.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoTransform : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoTransform(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoTransform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoTransform() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoTransform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoTransform() : this(melrono_import_exportPINVOKE.new_CMelronoTransform__SWIG_0(), true) {
  }

  public CMelronoTransform(CMelronoTransform other) : this(melrono_import_exportPINVOKE.new_CMelronoTransform__SWIG_1(CMelronoTransform.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The values m0 to m15 go to the native constructor in that order, with no checks on the managed
  /// side. The new wrapper owns the result.
  /// </summary>
  public CMelronoTransform(float m0, float m1, float m2, float m3, float m4, float m5, float m6, float m7, float m8, float m9, float m10, float m11, float m12, float m13, float m14, float m15) : this(melrono_import_exportPINVOKE.new_CMelronoTransform__SWIG_2(m0, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15), true) {
  }

  /// <summary>
  /// Changes this wrapper's existing native object in place, so no new wrapper or handle is
  /// created.
  /// </summary>
  public void setMatrix(float m0, float m1, float m2, float m3, float m4, float m5, float m6, float m7, float m8, float m9, float m10, float m11, float m12, float m13, float m14, float m15) {
    melrono_import_exportPINVOKE.CMelronoTransform_setMatrix(swigCPtr, m0, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15);
  }

  /// <summary>
  /// Takes the point's handle, so a null point sends a zero handle. Any error the native side
  /// records is rethrown after the call.
  /// </summary>
  public void setAsTranslation(CMelronoPoint3D from) {
    melrono_import_exportPINVOKE.CMelronoTransform_setAsTranslation(swigCPtr, CMelronoPoint3D.getCPtr(from));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angle goes across as a plain float. No pending-exception check follows, unlike the presets
  /// that take a point.
  /// </summary>
  public void setAsRotation_X(float angle) {
    melrono_import_exportPINVOKE.CMelronoTransform_setAsRotation_X(swigCPtr, angle);
  }

  public void setAsRotation_Y(float angle) {
    melrono_import_exportPINVOKE.CMelronoTransform_setAsRotation_Y(swigCPtr, angle);
  }

  public void setAsRotation_Z(float angle) {
    melrono_import_exportPINVOKE.CMelronoTransform_setAsRotation_Z(swigCPtr, angle);
  }

  public void setAsScale(CMelronoPoint3D from) {
    melrono_import_exportPINVOKE.CMelronoTransform_setAsScale(swigCPtr, CMelronoPoint3D.getCPtr(from));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Resets the same native object that setMatrix and the setAs presets overwrite, with no
  /// exception check.
  /// </summary>
  public void setToIdentity() {
    melrono_import_exportPINVOKE.CMelronoTransform_setToIdentity(swigCPtr);
  }

  /// <summary>
  /// Returns a fresh wrapper marked as owner of the native result, separate from this transform.
  /// Dispose it when done.
  /// </summary>
  public CMelronoTransform getInverse() {
    CMelronoTransform ret = new CMelronoTransform(melrono_import_exportPINVOKE.CMelronoTransform_getInverse(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so both operands are passed by handle, in the order a then b. A null operand becomes a
  /// zero handle, and native errors surface through the pending check.
  /// </summary>
  public static CMelronoTransform mult(CMelronoTransform a, CMelronoTransform b) {
    CMelronoTransform ret = new CMelronoTransform(melrono_import_exportPINVOKE.CMelronoTransform_mult__SWIG_0(CMelronoTransform.getCPtr(a), CMelronoTransform.getCPtr(b)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point overload: the vertex comes first and the transform second. The result is a new
  /// CMelronoPoint3D that owns its native object.
  /// </summary>
  public static CMelronoPoint3D mult(CMelronoPoint3D vertex, CMelronoTransform transform) {
    CMelronoPoint3D ret = new CMelronoPoint3D(melrono_import_exportPINVOKE.CMelronoTransform_mult__SWIG_1(CMelronoPoint3D.getCPtr(vertex), CMelronoTransform.getCPtr(transform)), true);
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
