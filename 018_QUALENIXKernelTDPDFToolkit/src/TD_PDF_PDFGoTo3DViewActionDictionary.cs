/*
 * Wraps a native PDF action dictionary that can be created inside a document and identified
 * through isKindOf and type. Each native call is followed by a check of the pending-exception
 * slot, rethrowing any recorded native error as a managed exception. The wrapper keeps its own
 * handle next to the upcast one its base holds, and Dispose clears this handle, deleting the
 * native object only if owned, before the base disposes.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class TD_PDF_PDFGoTo3DViewActionDictionary : TD_PDF_PDFActionDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFGoTo3DViewActionDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFGoTo3DViewActionDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFGoTo3DViewActionDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFGoTo3DViewActionDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The enum value is cast to int because the native call takes a plain integer.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFGoTo3DViewActionDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As an override, a call through a TD_PDF_PDFActionDictionary reference still dispatches to this
  /// version.
  /// </summary>
  public override TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFGoTo3DViewActionDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFGoTo3DViewActionDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // Wrapped with true as the ownership argument; a null pDoc is sent as a zero handle by
    // getCPtr.
    TD_PDF_PDFGoTo3DViewActionDictionary ret = Helpers.GetObject<TD_PDF_PDFGoTo3DViewActionDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFGoTo3DViewActionDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFGoTo3DViewActionDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFGoTo3DViewActionDictionary ret = Helpers.GetObject<TD_PDF_PDFGoTo3DViewActionDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFGoTo3DViewActionDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFGoTo3DViewActionDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
