/*
 * Wraps a native PDF Type 3 font so managed code can create one in a document, check its type, and
 * set and read its line weight and scale before releasing it. Each member forwards the stored
 * native handle to TD_PDFToolkit_GlobalsPINVOKE. It then rethrows any exception queued in
 * SWIGPendingException, so errors surface at the call that caused them. The handle set in the
 * constructor stays in use until Dispose zeroes it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using global::System;
using global::System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

using global::System.ComponentModel;




public class TD_PDF_PDFType3Font : TD_PDF_PDFFont {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the native upcast of cPtr, and swigCPtr holds cPtr itself for the Type
  /// 3 calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFType3Font(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType3Font_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(TD_PDF_PDFType3Font obj) {
    // A null font becomes a zero handle instead of causing a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock makes the check, the flag clear and the delete happen together, so the native font
    // cannot be deleted twice by racing calls.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first means that, after this point, no later Dispose path deletes
          // the font again.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFType3Font(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the font, which marks the
        // wrapper as released.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call inside the same lock.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The type id goes to native code as an int, and the kind check is made entirely there.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType3Font_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType3Font_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new TD_PDF_PDFType3Font createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The native pointer returned for pDoc and isIndirect is turned into a wrapper by
    // Helpers.GetObject before the exception check.
    TD_PDF_PDFType3Font ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFType3Font>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType3Font_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new TD_PDF_PDFType3Font createObject(TD_PDF_PDFDocument pDoc) {
    // This overload omits isIndirect and uses whatever the native overload does in that case.
    TD_PDF_PDFType3Font ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFType3Font>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType3Font_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLineWeigth(double lw) {
    // The value goes to native code unchecked, so any range rule, such as a negative weight, is
    // enforced there if at all.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType3Font_setLineWeigth(swigCPtr, lw);
    // Setters return nothing, but they still check the pending exception so a native failure is
    // not silently lost.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLineWeigth() {
    // Returns the value held by the native font, not a copy cached in this wrapper.
    double ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType3Font_getLineWeigth(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScale(double scale) {
    // Like the line weight, the scale is stored only on the native side, and no range check is
    // made here.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType3Font_setScale(swigCPtr, scale);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getScale() {
    // It reads back what setScale stored, or the native starting value if setScale was never
    // called.
    double ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType3Font_getScale(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // It is static and takes a raw pointer, so it needs no wrapper instance and does not use
    // swigCPtr.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType3Font_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
