/*
 * Holds a native camera: position, forward and up vectors as CMelronoPoint3D values, plus a
 * CMelronoCameraProjectionMode. Vector setters pass the point's handle and then rethrow any
 * pending native exception. The mode goes across as an int with no check. The wrapper owns its
 * camera when built through a public constructor and frees it once on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoViewpointCamera : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoViewpointCamera(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoViewpointCamera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoViewpointCamera() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoViewpointCamera(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoViewpointCamera() : this(melrono_import_exportPINVOKE.new_CMelronoViewpointCamera__SWIG_0(), true) {
  }

  /// <summary>
  /// A copy built on the native side from other's handle. A null other becomes a zero handle, and
  /// errors surface after construction.
  /// </summary>
  public CMelronoViewpointCamera(CMelronoViewpointCamera other) : this(melrono_import_exportPINVOKE.new_CMelronoViewpointCamera__SWIG_1(CMelronoViewpointCamera.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of the three vector setters takes a separate point. Managed code checks no relation
  /// between position, forwards and up.
  /// </summary>
  public void setPosition(CMelronoPoint3D position) {
    melrono_import_exportPINVOKE.CMelronoViewpointCamera_setPosition(swigCPtr, CMelronoPoint3D.getCPtr(position));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForwards(CMelronoPoint3D forwards) {
    melrono_import_exportPINVOKE.CMelronoViewpointCamera_setForwards(swigCPtr, CMelronoPoint3D.getCPtr(forwards));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUp(CMelronoPoint3D up) {
    melrono_import_exportPINVOKE.CMelronoViewpointCamera_setUp(swigCPtr, CMelronoPoint3D.getCPtr(up));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mode's int value must match the native enum numbering.
  /// </summary>
  public void setProjectionMode(CMelronoCameraProjectionMode mode) {
    melrono_import_exportPINVOKE.CMelronoViewpointCamera_setProjectionMode(swigCPtr, (int)mode);
  }

}
