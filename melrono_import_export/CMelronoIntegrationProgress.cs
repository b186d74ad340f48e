/*
 * Wraps a native progress object through which an integration tells the host its range, position
 * and label. Each setter passes the held native pointer and its arguments to the matching
 * melrono_import_exportPINVOKE entry point. Both public constructors create the native object and
 * own it. Dispose, whether called directly or by the finalizer, deletes an owned object and then
 * zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Reports the progress of an integration to the host: a range, a position and a label.
/// </summary>
public class CMelronoIntegrationProgress : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only refers to a native object held elsewhere, and Dispose
  /// zeroes the pointer without deleting it.
  /// </summary>
  internal CMelronoIntegrationProgress(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoIntegrationProgress obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoIntegrationProgress() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoIntegrationProgress(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoIntegrationProgress(bool useSharedMemory) : this(melrono_import_exportPINVOKE.new_CMelronoIntegrationProgress__SWIG_0(useSharedMemory), true) {
  }

  public CMelronoIntegrationProgress(string sharedMemoryName) : this(melrono_import_exportPINVOKE.new_CMelronoIntegrationProgress__SWIG_1(sharedMemoryName), true) {
  }

  public void setLabel(string label) {
    melrono_import_exportPINVOKE.CMelronoIntegrationProgress_setLabel(swigCPtr, label);
  }

  public void setProgress(int position) {
    melrono_import_exportPINVOKE.CMelronoIntegrationProgress_setProgress(swigCPtr, position);
  }

  public void setRange(int lower, int upper) {
    melrono_import_exportPINVOKE.CMelronoIntegrationProgress_setRange(swigCPtr, lower, upper);
  }

}
