/*
 * Describes a saved native viewpoint: a name, a CMelronoViewpointCamera, an optional focus time, a
 * description, a URL, and lists of cutting-plane and filter IDs. Setters pass handles of other
 * wrappers and rethrow any pending native exception. The two bool flags, setIsFocusTime and
 * setIsViewpoint, are separate calls from setFocusTime and setViewpoint, so setting a value does
 * not set its flag from managed code. Disposal frees the native viewpoint once, if owned.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoViewpoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn false lets this wrapper refer to a native viewpoint that something else frees.
  /// </summary>
  internal CMelronoViewpoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoViewpoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoViewpoint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoViewpoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoViewpoint() : this(melrono_import_exportPINVOKE.new_CMelronoViewpoint__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies through the native side from other's handle. A null other sends a zero handle, and
  /// native errors are rethrown after the wrapper is built.
  /// </summary>
  public CMelronoViewpoint(CMelronoViewpoint other) : this(melrono_import_exportPINVOKE.new_CMelronoViewpoint__SWIG_1(CMelronoViewpoint.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setName(CMelronoString name) {
    melrono_import_exportPINVOKE.CMelronoViewpoint_setName(swigCPtr, CMelronoString.getCPtr(name));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the camera's handle is passed, so the camera wrapper still needs its own disposal by the
  /// caller.
  /// </summary>
  public void setViewpoint(CMelronoViewpointCamera viewpoint) {
    melrono_import_exportPINVOKE.CMelronoViewpoint_setViewpoint(swigCPtr, CMelronoViewpointCamera.getCPtr(viewpoint));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The time and the flag are independent calls. A caller wanting a focus time applied must also
  /// call setIsFocusTime.
  /// </summary>
  public void setFocusTime(CMelronoProjectTime time) {
    melrono_import_exportPINVOKE.CMelronoViewpoint_setFocusTime(swigCPtr, CMelronoProjectTime.getCPtr(time));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain bool with no pending-exception check, unlike the object-taking setters.
  /// </summary>
  public void setIsFocusTime(bool isFocusTime) {
    melrono_import_exportPINVOKE.CMelronoViewpoint_setIsFocusTime(swigCPtr, isFocusTime);
  }

  public void setIsViewpoint(bool isViewpoint) {
    melrono_import_exportPINVOKE.CMelronoViewpoint_setIsViewpoint(swigCPtr, isViewpoint);
  }

  public void setDescription(CMelronoString description) {
    melrono_import_exportPINVOKE.CMelronoViewpoint_setDescription(swigCPtr, CMelronoString.getCPtr(description));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setURL(CMelronoString url) {
    melrono_import_exportPINVOKE.CMelronoViewpoint_setURL(swigCPtr, CMelronoString.getCPtr(url));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call hands over one ID handle. Calling it again issues another native add call, and
  /// managed code does nothing to guard against duplicates.
  /// </summary>
  public void addCuttingPlaneID(CMelronoID cuttingPlaneID) {
    melrono_import_exportPINVOKE.CMelronoViewpoint_addCuttingPlaneID(swigCPtr, CMelronoID.getCPtr(cuttingPlaneID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same add pattern as addCuttingPlaneID. The ID wrapper keeps its ownership.
  /// </summary>
  public void addFilterID(CMelronoID filterID) {
    melrono_import_exportPINVOKE.CMelronoViewpoint_addFilterID(swigCPtr, CMelronoID.getCPtr(filterID));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
