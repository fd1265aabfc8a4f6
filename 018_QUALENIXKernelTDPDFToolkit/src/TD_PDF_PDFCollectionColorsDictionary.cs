/*
 * Exposes a native PDF toolkit object as a .NET class derived from TD_PDF_PDFDictionary, holding
 * its native pointer in a HandleRef. Instances come from createObject, which has the native side
 * build the object for a document and wraps the result, or from the pointer constructor. Every
 * method passes the handle to a TD_PDFToolkit_GlobalsPINVOKE entry point, then rethrows any
 * exception the native side left pending.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFCollectionColorsDictionary : TD_PDF_PDFDictionary {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer returned by the native upcast call, while this class keeps
  /// the original cPtr, so the two levels may hold different addresses for one native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFCollectionColorsDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionColorsDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFCollectionColorsDictionary obj) {
    // A null wrapper yields a zero handle, so a native call receives a null pointer instead of
    // this line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated Dispose cannot
          // free the same object twice.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCollectionColorsDictionary(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip the native part; base.Dispose still
        // runs on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    } // lock
  }
  
    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionColorsDictionary_isKindOf(swigCPtr, (int)objType);
    // A native error is only recorded during the call; this check raises it as a .NET exception
    // before the result is returned.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionColorsDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // A native value with no matching enum member stays in the result as a bare number.
    return (TD_PDF_PDFTypeId)retVal;
  }

  public static TD_PDF_PDFCollectionColorsDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFCollectionColorsDictionary retVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDFToolkit.TD_PDF_PDFCollectionColorsDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionColorsDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public static TD_PDF_PDFCollectionColorsDictionary createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFCollectionColorsDictionary retVal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDFToolkit.TD_PDF_PDFCollectionColorsDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionColorsDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return retVal;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string retVal = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCollectionColorsDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }
}

}
