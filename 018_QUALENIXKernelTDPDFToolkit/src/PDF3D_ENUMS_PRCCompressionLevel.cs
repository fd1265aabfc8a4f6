/*
 * Lists three PRC compression levels, numbered 0, 1 and 2 in declaration order.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

  [global::System.Flags]
  public enum PDF3D_ENUMS_PRCCompressionLevel {
    kA3DLooseCompression,
    kA3DMeddiumCompression,
    kA3DHighCompression
  }
}
