/*
 * Two coordinate system kinds: kGEO is 0 and kProjected is 1.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

  [global::System.Flags]
  public enum TD_PDF_PDFCoordinateSystemType {
    kGEO,
    kProjected
  }
}
