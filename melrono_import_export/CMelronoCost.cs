/*
 * Wraps a native cost entry whose description, amount and type are set through
 * melrono_import_exportPINVOKE. Only the description setter, which passes a CMelronoString handle,
 * checks for a pending native exception afterwards. Ownership follows the same pattern as the
 * other wrappers: owned native objects are deleted once, and borrowed ones are only detached.
 */
using System;
using System.Runtime.InteropServices;

public class CMelronoCost : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoCost(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoCost obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoCost() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs at most once per owned wrapper, because the flag is cleared first and the handle
          // is zeroed just after.
          melrono_import_exportPINVOKE.delete_CMelronoCost(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoCost() : this(melrono_import_exportPINVOKE.new_CMelronoCost__SWIG_0(), true) {
  }

  public CMelronoCost(CMelronoCost other) : this(melrono_import_exportPINVOKE.new_CMelronoCost__SWIG_1(CMelronoCost.getCPtr(other)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDescription(CMelronoString description) {
    // The description crosses as a handle, so a null one arrives as a null pointer; any recorded
    // native error is rethrown next.
    melrono_import_exportPINVOKE.CMelronoCost_setDescription(swigCPtr, CMelronoString.getCPtr(description));
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAmount(double amount) {
    // The amount is forwarded unchanged; no sign or range check is made here, so -5.0 reaches the
    // native side as -5.0.
    melrono_import_exportPINVOKE.CMelronoCost_setAmount(swigCPtr, amount);
  }

  public void setType(CMelronoCostType type) {
    // The cost type is sent as the enum's underlying int value.
    melrono_import_exportPINVOKE.CMelronoCost_setType(swigCPtr, (int)type);
  }

}
