/*
 * Presents a native PDF toolkit dictionary object as a .NET class derived from
 * TD_PDF_PDFDictionary, with the native pointer held in a HandleRef. Objects are produced by
 * createObject, which has the native library build one for a document and wraps the pointer, or by
 * the pointer constructor. Every method calls a TD_PDFToolkit_GlobalsPINVOKE function, then throws
 * any exception left pending by the native call.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFCollectionSplitDictionary : TD_PDF_PDFDictionary {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the natively upcast pointer, while swigCPtr keeps cPtr for this
  /// class's own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFCollectionSplitDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSplitDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFCollectionSplitDictionary obj) {
    // For null a zero handle is returned, so native calls get a null pointer rather than this line
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is released before the delete so the native object cannot be freed twice.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCollectionSplitDictionary(swigCPtr);
        }
        // After this the handle is zero and later Dispose calls skip the delete; base.Dispose runs
        // on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    } // lock
  }
  
    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSplitDictionary_isKindOf(swigCPtr, (int)objType);
    // Native code records failures as pending exceptions; this check throws one before the value
    // is returned.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSplitDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native int becomes the enum even if no member matches it.
    return (TD_PDF_PDFTypeId)retVal;
  }

  public static TD_PDF_PDFCollectionSplitDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFCollectionSplitDictionary retVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDFToolkit.TD_PDF_PDFCollectionSplitDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSplitDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public static TD_PDF_PDFCollectionSplitDictionary createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFCollectionSplitDictionary retVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDFToolkit.TD_PDF_PDFCollectionSplitDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSplitDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retVal;
  }

  /// <summary>
  /// Static, taking a raw pointer, so the native class name can be read without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSplitDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }
}

}
