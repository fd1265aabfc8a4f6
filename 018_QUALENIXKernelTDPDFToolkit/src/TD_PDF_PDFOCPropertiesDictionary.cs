/*
 * Wraps a native OC properties dictionary, letting managed code create one in a document and query
 * its type through the native object. The instance keeps a handle separate from the base class's
 * upcast one and deletes the native object on Dispose when it owns it. Native errors are picked up
 * after each call and rethrown as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Kernel.TD_PDFToolkit {

public class TD_PDF_PDFOCPropertiesDictionary : TD_PDF_PDFDictionary {
  /// <summary>
  /// Holds the pointer as passed in, not the upcast one handed to the base constructor.
  /// </summary>
  private new HandleRef swigCPtr;
  object locker = new object();
  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFOCPropertiesDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCPropertiesDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFOCPropertiesDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
        // Runs under a lock on this instance, so two Dispose calls cannot both see a non-zero
        // handle and delete the object twice.
        if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFOCPropertiesDictionary(swigCPtr);
        }
        // Reset even when the object was not owned, so this wrapper no longer refers to native
        // memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The enum is passed as an int, and the answer comes from the native class's own type check.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCPropertiesDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCPropertiesDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFOCPropertiesDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFOCPropertiesDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFOCPropertiesDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCPropertiesDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFOCPropertiesDictionary createObject(TD_PDF_PDFDocument pDoc) {
    // Unlike the overload above, no isIndirect flag is sent, and the separate native entry point
    // decides it.
    TD_PDF_PDFOCPropertiesDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFOCPropertiesDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCPropertiesDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Reads the class name from a raw pointer, so no wrapper is needed.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFOCPropertiesDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
