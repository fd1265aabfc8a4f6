/*
 * Wraps a native file-specification dictionary and builds new ones inside a document. The two
 * createObject overloads pass the document's native handle to a native factory. They wrap the
 * returned pointer through Helpers.GetObject, and an error recorded by the native side is thrown
 * afterwards. The remaining members share one stored pointer: queries read it, getCPtr exposes it,
 * and Dispose deletes the native object when this wrapper owns it and then clears the pointer.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFFileSpecificationDictionary : TD_PDF_PDFDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the converted pointer and this class keeps the raw pointer, so both levels
  /// can make native calls on the same object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFFileSpecificationDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFileSpecificationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFFileSpecificationDictionary obj) {
    // Passing null gives a handle whose pointer is zero, which lets callers forward an absent
    // object to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete keeps a second Dispose from releasing memory that is
        // already freed.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFFileSpecificationDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // Any exception raised natively during the check surfaces here and not inside native code.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFileSpecificationDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFileSpecificationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// isIndirect is handed unchanged to the native factory. A null document reaches native code as a
  /// zero handle through getCPtr.
  /// </summary>
  public static TD_PDF_PDFFileSpecificationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFFileSpecificationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFFileSpecificationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFileSpecificationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload calls a separate native entry point that takes only the document.
  /// </summary>
  public static TD_PDF_PDFFileSpecificationDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFFileSpecificationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFFileSpecificationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFileSpecificationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // The method is static and works on a raw pointer, so it can read the class name before any
    // wrapper exists.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFileSpecificationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
