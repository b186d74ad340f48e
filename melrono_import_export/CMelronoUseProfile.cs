/*
 * Configures a native use profile. A caller creates one empty or as a copy, then sets its name,
 * CMelronoResourceProfileType, 3D-legend flag and three CMelronoEntityAppearance values for start,
 * active and end. Object arguments cross as handles and are followed by a pending native exception
 * check, while the enum and bool go across as plain values. Ownership decides whether Dispose
 * frees the native profile.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoUseProfile : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used where the native object already exists. Passing false lets the wrapper reference a native
  /// profile without ever deleting it.
  /// </summary>
  internal CMelronoUseProfile(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoUseProfile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoUseProfile() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoUseProfile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoUseProfile() : this(melrono_import_exportPINVOKE.new_CMelronoUseProfile__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other sends a zero handle to the native copy constructor, and any recorded native error
  /// is thrown once the wrapper exists.
  /// </summary>
  public CMelronoUseProfile(CMelronoUseProfile other) : this(melrono_import_exportPINVOKE.new_CMelronoUseProfile__SWIG_1(CMelronoUseProfile.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name wrapper keeps its own ownership; only its handle is handed over.
  /// </summary>
  public void setName(CMelronoString name) {
    melrono_import_exportPINVOKE.CMelronoUseProfile_setName(swigCPtr, CMelronoString.getCPtr(name));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setType(CMelronoResourceProfileType type) {
    // The enum is cast to int, so its numbering must match the native definition.
    melrono_import_exportPINVOKE.CMelronoUseProfile_setType(swigCPtr, (int)type);
  }

  public void setShowIn3DLegend(bool value) {
    melrono_import_exportPINVOKE.CMelronoUseProfile_setShowIn3DLegend(swigCPtr, value);
  }

  /// <summary>
  /// Start, active and end appearances each use a separate native setter with the same
  /// handle-and-check pattern. Calling one does not touch the other two on the managed side.
  /// </summary>
  public void setStartAppearance(CMelronoEntityAppearance appearance) {
    melrono_import_exportPINVOKE.CMelronoUseProfile_setStartAppearance(swigCPtr, CMelronoEntityAppearance.getCPtr(appearance));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setActiveAppearance(CMelronoEntityAppearance appearance) {
    melrono_import_exportPINVOKE.CMelronoUseProfile_setActiveAppearance(swigCPtr, CMelronoEntityAppearance.getCPtr(appearance));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with the other appearance setters, the appearance wrapper is not disposed here, so the
  /// caller keeps managing it.
  /// </summary>
  public void setEndAppearance(CMelronoEntityAppearance appearance) {
    melrono_import_exportPINVOKE.CMelronoUseProfile_setEndAppearance(swigCPtr, CMelronoEntityAppearance.getCPtr(appearance));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
