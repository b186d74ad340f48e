using System;
using System.Runtime.InteropServices;

/// <summary>
/// Collects the lines that a writer reports, and writes them to a file.
/// </summary>
public class CMelronoIntegrationLog : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMelronoIntegrationLog(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMelronoIntegrationLog obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CMelronoIntegrationLog() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          melrono_import_exportPINVOKE.delete_CMelronoIntegrationLog(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CMelronoIntegrationLog() : this(melrono_import_exportPINVOKE.new_CMelronoIntegrationLog(), true) {
  }

  public void Add(string line) {
    melrono_import_exportPINVOKE.CMelronoIntegrationLog_Add(swigCPtr, line);
  }

  /// <summary>
  /// Writes the lines to the file; false when it cannot be written.
  /// </summary>
  public bool Write(string fileName) {
    bool ret = melrono_import_exportPINVOKE.CMelronoIntegrationLog_Write(swigCPtr, fileName);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = melrono_import_exportPINVOKE.CMelronoIntegrationLog_IsEmpty(swigCPtr);
    return ret;
  }

}
