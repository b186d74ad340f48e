using System;
using System.Runtime.InteropServices;

/// <summary>
/// Refers to an entity of the include library, so that its geometry is reused where it is inserted.
/// </summary>
public class CMelronoInclude : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoInclude(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoInclude obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoInclude() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoInclude(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Refers to the include library entity that the ID names.
  /// </summary>
  public CMelronoInclude(CMelronoID entityID) : this(melrono_import_exportPINVOKE.new_CMelronoInclude__SWIG_1(CMelronoID.getCPtr(entityID)), true) {
    if (melrono_import_exportPINVOKE.SWIGPendingException.Pending) throw melrono_import_exportPINVOKE.SWIGPendingException.Retrieve();
  }

}
