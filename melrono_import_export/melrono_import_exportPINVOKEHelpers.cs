using System;
using System.Runtime.InteropServices;

internal partial class melrono_import_exportPINVOKE {

  /// <summary>
  /// The explicit static constructor makes the helpers above register their callbacks before the
  /// first call into the native library, not only at the first access to one of their fields.
  /// </summary>
  static melrono_import_exportPINVOKE() {
  }

  /// <summary>
  /// Registers managed callbacks with the native library. When native code meets an error it calls
  /// one of them, which parks the matching exception as pending; the wrapper that made the call
  /// throws it once the call has returned.
  /// </summary>
  protected class SWIGExceptionHelper {

    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    // Kept in static fields so the delegates the native library holds are never collected.
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [DllImport("melrono_import_export", EntryPoint="SWIGRegisterExceptionCallbacks_melrono_import_export")]
    public static extern void SWIGRegisterExceptionCallbacks_melrono_import_export(ExceptionDelegate applicationDelegate);

    [DllImport("melrono_import_export", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_melrono_import_export")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_melrono_import_export(ExceptionArgumentDelegate argumentDelegate, ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    // Each handler keeps an exception that is already pending as the inner exception of the new one.
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }

    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }

    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_melrono_import_export(applicationDelegate);
      SWIGRegisterExceptionArgumentCallbacks_melrono_import_export(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// The exception that native code parked during the current call, one per thread.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static void Set(Exception e) {
      pendingException = e;
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Registers the callback by which the native library makes a managed string from a narrow one.
  /// </summary>
  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("melrono_import_export", EntryPoint="SWIGRegisterStringCallback_melrono_import_export")]
    public static extern void SWIGRegisterStringCallback_melrono_import_export(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_melrono_import_export(stringDelegate);
    }
  }

  /// <summary>
  /// Registers the callback by which the native library makes a managed string from a UTF-16 one.
  /// </summary>
  protected class SWIGWStringHelper {

    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SWIGWStringDelegate(IntPtr message);
    static SWIGWStringDelegate wstringDelegate = new SWIGWStringDelegate(CreateWString);

    [DllImport("melrono_import_export", EntryPoint="SWIGRegisterWStringCallback_melrono_import_export")]
    public static extern void SWIGRegisterWStringCallback_melrono_import_export(SWIGWStringDelegate wstringDelegate);

    static string CreateWString(IntPtr cString) {
      return Marshal.PtrToStringUni(cString);
    }

    static SWIGWStringHelper() {
      SWIGRegisterWStringCallback_melrono_import_export(wstringDelegate);
    }
  }
}
