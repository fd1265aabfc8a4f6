/*
 * Wraps a native PDF sub-dictionary that can be created inside a document and asked, through
 * hasFont, for a font matching a file name and subtype. The wrapper holds its own native handle
 * next to the upcast one given to its base, checks the pending-exception slot after every native
 * call, and on Dispose releases its handle before the base releases its own.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class TD_PDF_PDFFontSubDictionary : TD_PDF_PDFSubDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFFontSubDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontSubDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFFontSubDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking keeps the ownership check and the delete together, so two Dispose calls cannot both
    // delete the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFFontSubDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontSubDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Being new virtual, this does not override the base type(); code holding a base reference gets
  /// the base result.
  /// </summary>
  new public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontSubDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFFontSubDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFFontSubDictionary ret = Helpers.GetObject<TD_PDF_PDFFontSubDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontSubDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFFontSubDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFFontSubDictionary ret = Helpers.GetObject<TD_PDF_PDFFontSubDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontSubDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFFont hasFont(string fontFileName, ref TD_PDF_PDFName FontPdfName, string subType) {
    // A null FontPdfName becomes a zero handle; the starting handle is kept as cPtrOriginal so the
    // finally block can tell whether native code replaced it.
    IntPtr cPtrRef = FontPdfName == null ? IntPtr.Zero : TD_PDF_PDFName.getCPtr(FontPdfName).Handle;
    IntPtr cPtrOriginal = cPtrRef;
    try
    {
       // Native code may overwrite cPtrRef through the ref argument; the returned font is wrapped
       // with true as the ownership argument.
       TD_PDF_PDFFont ret = Helpers.GetObject<TD_PDF_PDFFont>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontSubDictionary_hasFont(swigCPtr, fontFileName, ref cPtrRef, subType), true);
       if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
       return ret;
    }
    finally
    {
      // This runs even when the call throws: a zero handle sets FontPdfName to null, a new handle,
      // say H2 in place of the passed H1, gets a fresh wrapper, and an unchanged handle leaves the
      // caller's object as it was.
      if (cPtrRef == IntPtr.Zero) FontPdfName = null;
      else if (cPtrRef != cPtrOriginal) FontPdfName = Helpers.GetObject<TD_PDF_PDFName>(cPtrRef, true);
    }
  }

  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontSubDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
