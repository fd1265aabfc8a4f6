/*
 * Gives .NET code a class derived from TD_PDF_PDFDictionary that stands for a native PDF toolkit
 * dictionary object, holding the native pointer in a HandleRef. createObject makes the native side
 * create the object for a document and wraps the returned pointer; the constructor wraps a pointer
 * already in hand. Methods forward to TD_PDFToolkit_GlobalsPINVOKE and rethrow any exception the
 * native side left pending.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFCollectionSortDictionary : TD_PDF_PDFDictionary {
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr is upcast natively before the base class receives it; this class stores the unconverted
  /// pointer for its own calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFCollectionSortDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSortDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFCollectionSortDictionary obj) {
    // Null wrappers map to a zero handle, so native calls see a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Giving up ownership before deleting keeps a second Dispose from freeing the object
          // again.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCollectionSortDictionary(swigCPtr);
        }
        // The zeroed handle keeps later calls out of the native branch; base.Dispose is still
        // reached each time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    } // lock
  }
  
    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSortDictionary_isKindOf(swigCPtr, (int)objType);
    // A pending native exception is rethrown here rather than returning a result from a failed
    // call.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSortDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)retVal;
  }

  public static TD_PDF_PDFCollectionSortDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // pDoc goes through getCPtr, so a null document reaches native code as a zero handle.
    TD_PDF_PDFCollectionSortDictionary retVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDFToolkit.TD_PDF_PDFCollectionSortDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSortDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public static TD_PDF_PDFCollectionSortDictionary createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFCollectionSortDictionary retVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDFToolkit.TD_PDF_PDFCollectionSortDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSortDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retVal;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionSortDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }
}

}
