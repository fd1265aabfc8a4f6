/*
 * Font descriptor flag names with hand-set, non-consecutive values, so reordering the members
 * leaves their numbers unchanged.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

  [global::System.Flags]
  public enum TD_PDF_PDFFontDescriptorFlags_PDFFontDescriptorEnum {
    kFixedPitch = 1,
    kSerif = 2,
    kSymbolic = 3,
    kScript = 4,
    kNonsymbolic = 6,
    kItalic = 7,
    kAllCap = 17,
    kSmallCap = 18,
    kForceBold = 19
  }
}
