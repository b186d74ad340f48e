using System;
using System.Runtime.InteropServices;

/// <summary>
/// Identifies an entity, user field, cutting plane or viewpoint in the native importer.
/// </summary>
public class CMelronoID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoID() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new ID is owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public CMelronoID() : this(melrono_import_exportPINVOKE.new_CMelronoID(), true) {
  }

  /// <summary>
  /// isValid and isNULL are separate native checks. Neither one is derived here from the other.
  /// </summary>
  public bool isValid() {
    bool ret = melrono_import_exportPINVOKE.CMelronoID_isValid(swigCPtr);
    return ret;
  }

  public bool isNULL() {
    bool ret = melrono_import_exportPINVOKE.CMelronoID_isNULL(swigCPtr);
    return ret;
  }

}
