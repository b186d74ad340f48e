/// <summary>
/// Holds native TRUE and FALSE values, read once at type initialization.
/// </summary>
public class melrono_import_export {
  public melrono_import_export() {
  }

  public readonly static int TRUE = melrono_import_exportPINVOKE.TRUE_get();
  public readonly static int FALSE = melrono_import_exportPINVOKE.FALSE_get();
}
