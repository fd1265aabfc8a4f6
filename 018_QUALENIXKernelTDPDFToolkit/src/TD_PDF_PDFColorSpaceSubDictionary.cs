/*
 * Wraps a native color-space sub-dictionary so managed code can create, query and release it.
 * Every method passes the stored handle to a matching native function and then rethrows any
 * exception queued natively. Construction keeps two views of one pointer: an upcast one handed to
 * the base class and the original one used here. Dispose frees the native object only when owned
 * and then calls the base Dispose.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Kernel.TD_PDFToolkit {
public class TD_PDF_PDFColorSpaceSubDictionary : TD_PDF_PDFSubDictionary {
  private HandleRef swigCPtr;
  private readonly Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFColorSpaceSubDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorSpaceSubDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFColorSpaceSubDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owned native object is deleted; the flag is cleared first so a second Dispose
        // deletes nothing, and the handle is zeroed either way.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFColorSpaceSubDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorSpaceSubDictionary_isKindOf(swigCPtr, (int)objType);
    // Exceptions raised natively are held as pending and rethrown here once the call returns.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorSpaceSubDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFColorSpaceSubDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFColorSpaceSubDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFColorSpaceSubDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorSpaceSubDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFColorSpaceSubDictionary createObject(TD_PDF_PDFDocument pDoc) {
    // Calls a separate native entry point that takes no indirect flag.
    TD_PDF_PDFColorSpaceSubDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFColorSpaceSubDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorSpaceSubDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string getDefBase() {
    // Overrides the base method so the string comes from this type's own native function.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorSpaceSubDictionary_getDefBase(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and taking a raw pointer, so it can report a native object's class name without a
    // wrapper instance.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFColorSpaceSubDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
