/*
 * Line join styles: kLineJoinNotSet is -1, and the three joins follow as 0, 1 and 2.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

  [global::System.Flags]
  public enum TD_PDF_PDFLineJoin {
    kLineJoinNotSet = -1,
    kMiterJoin,
    kRoundJoin,
    kBevelJoin
  }
}
