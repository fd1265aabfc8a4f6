/*
 * Wraps a native PDF trigger-events dictionary so managed code can create one in a document, ask
 * its type and release it. Each member hands the stored native handle to a
 * TD_PDFToolkit_GlobalsPINVOKE entry point. It then rethrows any exception the native side queued
 * in SWIGPendingException, so native errors surface right after the call. The handle is set once
 * in the constructor and zeroed by Dispose.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.ComponentModel;




public class TD_PDF_PDFTriggerEventsDictionary : TD_PDF_PDFDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class gets the pointer after the native upcast, while this class keeps the original
  /// pointer for its own calls; cMemoryOwn goes to the base and becomes the swigCMemOwn flag that
  /// Dispose checks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFTriggerEventsDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTriggerEventsDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(TD_PDF_PDFTriggerEventsDictionary obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of this
    // line throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so two threads cannot both pass the handle check and delete the same
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose cannot delete
          // twice even if this wrapper never owned the memory.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFTriggerEventsDictionary(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so every later
        // Dispose skips this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The enum goes to native code as an int; the native side decides whether this object is of
    // that kind or derives from it.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTriggerEventsDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTriggerEventsDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new TD_PDF_PDFTriggerEventsDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFTriggerEventsDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFTriggerEventsDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTriggerEventsDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload omits isIndirect and leaves that choice to the native overload.
  /// </summary>
  public static new TD_PDF_PDFTriggerEventsDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFTriggerEventsDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFTriggerEventsDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTriggerEventsDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // It is static and takes a raw pointer, so no wrapper instance is needed to get the native
    // class name.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFTriggerEventsDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
