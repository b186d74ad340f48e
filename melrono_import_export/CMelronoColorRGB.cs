/*
 * Wraps a native RGB colour. It can be built empty, copied from another wrapper, or made from
 * three float components, and it can be changed later through setColor. Disposal deletes the
 * native colour only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoColorRGB : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoColorRGB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoColorRGB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoColorRGB() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoColorRGB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoColorRGB() : this(melrono_import_exportPINVOKE.new_CMelronoColorRGB__SWIG_0(), true) {
  }

  public CMelronoColorRGB(CMelronoColorRGB other) : this(melrono_import_exportPINVOKE.new_CMelronoColorRGB__SWIG_1(CMelronoColorRGB.getCPtr(other)), true) {
    // The copy constructor is the only one here that checks for a pending native exception, which
    // is rethrown as a managed one.
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Components are passed as floats unchanged, with no clamping on the managed side; 1.5f reaches
  /// the native constructor as 1.5f.
  /// </summary>
  public CMelronoColorRGB(float red, float green, float blue) : this(melrono_import_exportPINVOKE.new_CMelronoColorRGB__SWIG_2(red, green, blue), true) {
  }

  public void setColor(float red, float green, float blue) {
    // Like the constructor, this forwards the three floats as given and does no pending-exception
    // check.
    melrono_import_exportPINVOKE.CMelronoColorRGB_setColor(swigCPtr, red, green, blue);
  }

}
