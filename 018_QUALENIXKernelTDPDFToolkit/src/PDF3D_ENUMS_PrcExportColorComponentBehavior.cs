/*
 * Three choices for exporting colour components, with implicit values 0, 1 and 2.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

  [global::System.Flags]
  public enum PDF3D_ENUMS_PrcExportColorComponentBehavior {
    kExportAsIs,
    kExportWhite,
    kExportNotInited
  }
}
