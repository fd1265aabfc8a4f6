/*
 * Wraps a native color-key mask array object for managed callers. Each method sends the stored
 * native handle and its arguments through the P/Invoke layer, then rethrows any exception the
 * native side queued during the call. The constructor gives the base class an upcast pointer and
 * keeps its own typed handle. Dispose deletes the native object only when this wrapper owns it,
 * then calls the base Dispose. Instances come from the static createObject overloads, which build
 * the object in a given document, or from the constructor given an existing pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Kernel.TD_PDFToolkit {
public class TD_PDF_PDFColorKeyMaskArray : TD_PDF_PDFArray {
  private HandleRef swigCPtr;
  private readonly Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFColorKeyMaskArray(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorKeyMaskArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFColorKeyMaskArray obj) {
    // A null wrapper yields a zero handle, so a native function can be given an absent object
    // without a null check here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated Dispose cannot
          // delete the same object twice; an unowned object is not deleted, only forgotten.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFColorKeyMaskArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every call, even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorKeyMaskArray_isKindOf(swigCPtr, (int)objType);
    // Native errors are queued rather than thrown across the boundary and are rethrown here after
    // the call returns, the pattern every method below follows.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorKeyMaskArray_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFColorKeyMaskArray createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The returned native pointer is wrapped through the shared helper; a null document reaches
    // the native side as a zero handle via getCPtr.
    TD_PDF_PDFColorKeyMaskArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFColorKeyMaskArray>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorKeyMaskArray_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFColorKeyMaskArray createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFColorKeyMaskArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFColorKeyMaskArray>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorKeyMaskArray_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void AddSingleColorMask(byte r, byte g, byte b) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorKeyMaskArray_AddSingleColorMask(swigCPtr, r, g, b);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes two RGB colors, each component a byte from 0 to 255; their order is not checked here.
  /// </summary>
  public virtual void AddColorRangeMask(byte r1, byte g1, byte b1, byte r2, byte g2, byte b2) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorKeyMaskArray_AddColorRangeMask(swigCPtr, r1, g1, b1, r2, g2, b2);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddSingleColorIndexMask(byte i) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorKeyMaskArray_AddSingleColorIndexMask(swigCPtr, i);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddColorIndexRangeMask(byte i1, byte i2) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorKeyMaskArray_AddColorIndexRangeMask(swigCPtr, i1, i2);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorKeyMaskArray_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
