/*
 * Wraps a native DCT decode-parameters object in a managed class derived from
 * TD_PDF_PDFDecodeParametersDictionary. Every member forwards to an entry point of
 * TD_PDFToolkit_GlobalsPINVOKE. Right after the call it rethrows any error the native side left
 * pending, so failures surface as managed exceptions. Objects come from createObject, whose native
 * pointer is handed to Helpers.GetObject. The native memory is released in Dispose only while this
 * wrapper owns it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using global::System;
using global::System.Runtime.InteropServices;

public class TD_PDF_PDFDCTDecodeParameters : TD_PDF_PDFDecodeParametersDictionary {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class keeps its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFDCTDecodeParameters(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDCTDecodeParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFDCTDecodeParameters obj) {
    // A null wrapper becomes a zero handle, which passes a null pointer to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting so the base class Dispose, which tests the same flag, skips
          // its own delete and the object is freed only once.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFDCTDecodeParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDCTDecodeParameters_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDCTDecodeParameters_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new TD_PDF_PDFDCTDecodeParameters createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFDCTDecodeParameters ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFDCTDecodeParameters>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDCTDecodeParameters_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new TD_PDF_PDFDCTDecodeParameters createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFDCTDecodeParameters ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFDCTDecodeParameters>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDCTDecodeParameters_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDCTDecodeParameters_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
