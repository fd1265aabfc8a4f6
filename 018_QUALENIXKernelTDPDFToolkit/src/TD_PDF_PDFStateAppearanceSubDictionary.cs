/*
 * Wraps a native state appearance subdictionary, exposing creation inside a document, type queries
 * and native cleanup to managed code. The constructor stores the raw pointer and gives the base
 * class an upcast copy; the instance methods forward that pointer, while createObject and
 * getRealClassName call native code directly. After every native call the code checks for a
 * pending native exception and throws it, so a result is returned only when none is pending.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
 using System;
 using System.Runtime.InteropServices;
 using QUALENIX.Kernel.TD_RootIntegrated;
public class TD_PDF_PDFStateAppearanceSubDictionary : TD_PDF_PDFSubDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFStateAppearanceSubDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFStateAppearanceSubDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, keeping the wrapper from being collected while a
    // native call that uses it is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFStateAppearanceSubDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFStateAppearanceSubDictionary(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as released, so a later Dispose skips the delete
        // even if this object never owned the native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFStateAppearanceSubDictionary_isKindOf(swigCPtr, (int)objType);
    // The type id is passed as its underlying int, and the native result is held until the pending
    // exception check has passed.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    // The native call returns an integer that is cast straight back to the type id enum.
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFStateAppearanceSubDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFStateAppearanceSubDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFStateAppearanceSubDictionary ret = Helpers.GetObject<TD_PDF_PDFStateAppearanceSubDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFStateAppearanceSubDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFStateAppearanceSubDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFStateAppearanceSubDictionary ret = Helpers.GetObject<TD_PDF_PDFStateAppearanceSubDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFStateAppearanceSubDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFStateAppearanceSubDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
