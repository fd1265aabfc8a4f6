/*
 * Represents a native PDF toolkit dictionary object as a .NET class derived from
 * TD_PDF_PDFDictionary, with the native pointer held in a HandleRef. Objects are created through
 * createObject, which builds one natively for a document and wraps the returned pointer, or
 * wrapped directly by the pointer constructor. All methods forward to TD_PDFToolkit_GlobalsPINVOKE
 * and rethrow whatever exception the native side left pending.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFCollectionFieldDictionary : TD_PDF_PDFDictionary {
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast call converts cPtr before the base class stores it, while this class keeps
  /// the original pointer for its own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFCollectionFieldDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionFieldDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFCollectionFieldDictionary obj) {
    // Null maps to a zero handle so native code receives a null pointer instead of a .NET
    // exception occurring here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Resetting the ownership flag first ensures the native object is deleted at most once
          // even if Dispose runs again.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCollectionFieldDictionary(swigCPtr);
        }
        // Later Dispose calls see the zero handle and skip the delete; base.Dispose is still
        // called each time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    } // lock
  }
  
    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionFieldDictionary_isKindOf(swigCPtr, (int)objType);
    // Exceptions raised in native code are held as pending; this check rethrows one before the
    // return value is used.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionFieldDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)retVal;
  }

  public static TD_PDF_PDFCollectionFieldDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The document pointer comes from getCPtr, so a null pDoc reaches the native create call as a
    // zero handle.
    TD_PDF_PDFCollectionFieldDictionary retVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDFToolkit.TD_PDF_PDFCollectionFieldDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionFieldDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public static TD_PDF_PDFCollectionFieldDictionary createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFCollectionFieldDictionary retVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDFToolkit.TD_PDF_PDFCollectionFieldDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionFieldDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retVal;
  }

  /// <summary>
  /// Static and pointer-based, so it can query the native class name without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionFieldDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }
}

}
