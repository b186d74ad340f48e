/*
 * Wraps a native material whose diffuse and transmission colours managed code sets, and each
 * setter passes this object's pointer and the colour's pointer to the native library. The
 * parameterless constructor creates a native material that this wrapper owns and deletes on
 * Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native material: a diffuse colour and a transmission colour.
/// </summary>
public class CMelronoMaterial : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoMaterial(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoMaterial() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoMaterial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoMaterial() : this(melrono_import_exportPINVOKE.new_CMelronoMaterial__SWIG_0(), true) {
  }

  public void setDiffuse(CMelronoColorRGB color) {
    melrono_import_exportPINVOKE.CMelronoMaterial_setDiffuse(swigCPtr, CMelronoColorRGB.getCPtr(color));
    // A native error during the call parks an exception as pending. It is thrown here, after the
    // call has returned, so it reaches the caller as a managed exception.
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The transmission colour is how much light passes through; grey values give transparency.
  /// </summary>
  public void setTransmission(CMelronoColorRGB color) {
    melrono_import_exportPINVOKE.CMelronoMaterial_setTransmission(swigCPtr, CMelronoColorRGB.getCPtr(color));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
