/*
 * Wraps a native border effect dictionary, a TD_PDF_PDFDictionary subtype, so managed code can
 * create one inside a TD_PDF_PDFDocument, ask its type and test it against a TD_PDF_PDFTypeId. The
 * wrapper holds a native pointer in swigCPtr and forwards each call through
 * TD_PDFToolkit_GlobalsPINVOKE. After each call it rethrows any pending native error. Dispose
 * frees the native object only if this wrapper owns it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class TD_PDF_PDFBorderEffectDictionary : TD_PDF_PDFDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFBorderEffectDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBorderEffectDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // This field stores the caller's pointer as it is, while the dictionary base received the
    // result of TD_PDF_PDFBorderEffectDictionary_SWIGUpcast.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFBorderEffectDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both seeing a nonzero handle
    // and deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFBorderEffectDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBorderEffectDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBorderEffectDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  public static TD_PDF_PDFBorderEffectDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The two overloads differ only in whether isIndirect is passed. In both, getCPtr turns a null
    // pDoc into a zero pointer before it reaches native code.
    TD_PDF_PDFBorderEffectDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFBorderEffectDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBorderEffectDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFBorderEffectDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFBorderEffectDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFBorderEffectDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBorderEffectDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // It works on a raw pointer instead of swigCPtr, so it can be called statically without any
    // wrapper instance.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFBorderEffectDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
