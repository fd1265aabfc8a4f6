/*
 * Three ways coordinate values can be processed, with implicit values 0, 1 and 2.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

  [global::System.Flags]
  public enum TD_PDF_CoordinatesProcessing {
    kCastToInt,
    kProcessAsDouble,
    kRoundTo720DPI
  }
}
