/*
 * Wraps a native PDF toolkit dictionary object in a .NET class derived from TD_PDF_PDFDictionary,
 * tracking the native pointer in a HandleRef. createObject asks the native library to make the
 * object for a document and wraps what comes back; the pointer constructor wraps an existing one.
 * Each method calls into TD_PDFToolkit_GlobalsPINVOKE and then throws any exception the native
 * code left pending.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFCollectionDictionary : TD_PDF_PDFDictionary {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the upcast pointer while swigCPtr keeps cPtr unchanged; the two may
  /// differ, so neither should be swapped for the other.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFCollectionDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFCollectionDictionary obj) {
    // Returning a zero handle for null lets callers pass a missing wrapper straight to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before deletion so that a second Dispose finds nothing left to
          // free.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCollectionDictionary(swigCPtr);
        }
        // The zero handle marks this wrapper as released; base.Dispose runs whether or not it was
        // already released.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    } // lock
  }
  
    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionDictionary_isKindOf(swigCPtr, (int)objType);
    // Native errors are stored as pending rather than thrown across the boundary, so each wrapper
    // checks and rethrows them here.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)retVal;
  }

  public static TD_PDF_PDFCollectionDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFCollectionDictionary retVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDFToolkit.TD_PDF_PDFCollectionDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Calls a separate native entry point from the two-argument overload; pDoc is converted with
  /// getCPtr, so null becomes a zero handle.
  /// </summary>
  public static TD_PDF_PDFCollectionDictionary createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFCollectionDictionary retVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDFToolkit.TD_PDF_PDFCollectionDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retVal;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }
}

}
