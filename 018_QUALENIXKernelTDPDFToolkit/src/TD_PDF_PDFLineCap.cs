/*
 * Line cap styles: kLineCapNotSet is -1, and the three caps follow as 0, 1 and 2.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

  [global::System.Flags]
  public enum TD_PDF_PDFLineCap {
    kLineCapNotSet = -1,
    kButtCap,
    kRoundCap,
    kProjectingSquareCap
  }
}
