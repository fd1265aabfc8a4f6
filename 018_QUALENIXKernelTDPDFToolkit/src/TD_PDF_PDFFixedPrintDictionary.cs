/*
 * Wraps a native fixed-print dictionary and creates new ones for a document. The factories turn a
 * document wrapper into its native handle, call the native constructor, and wrap the result
 * through Helpers.GetObject. Instance members all go through one stored pointer, and Dispose is
 * the only member that frees it. A pending-exception check follows every native call, so native
 * errors surface as managed exceptions at the call site.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFFixedPrintDictionary : TD_PDF_PDFDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The native upcast adjusts the pointer for the base class, and the raw value is kept here for
  /// calls specific to this type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFFixedPrintDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFixedPrintDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFFixedPrintDictionary obj) {
    // A null argument returns a zero handle, so wrappers that may be absent can still be passed
    // on.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Only a live handle is released, which makes Dispose harmless to call again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset before the native delete, so that the delete runs at most once.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFFixedPrintDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // objType crosses to native code as an int. The answer comes from the native object, not from
    // the managed class.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFixedPrintDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFixedPrintDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// The native pointer returned here becomes a managed wrapper through GetObject, and any native
  /// error is thrown only after that step.
  /// </summary>
  public static TD_PDF_PDFFixedPrintDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFFixedPrintDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFFixedPrintDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFixedPrintDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload uses a different native factory that receives the document alone.
  /// </summary>
  public static TD_PDF_PDFFixedPrintDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFFixedPrintDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFFixedPrintDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFixedPrintDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // The method reads the native class name from a bare pointer, so no wrapper instance is
    // needed.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFixedPrintDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
