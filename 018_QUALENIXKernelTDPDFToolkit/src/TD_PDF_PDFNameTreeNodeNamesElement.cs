/*
 * Wraps a native PDF object that pairs a text-string name with another PDF object, so managed code
 * can create one in a document, read its name and object back, and export it to a stream. Each
 * method passes the stored handle to an entry point in TD_PDFToolkit_GlobalsPINVOKE. It then
 * checks the shared pending-exception flag and rethrows any error the native side recorded. Native
 * pointers that come back are turned into managed wrappers by Helpers.GetObject. The stored handle
 * stays usable until Dispose zeroes it, and the native object is deleted only if this wrapper owns
 * it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFNameTreeNodeNamesElement : TD_PDF_PDFObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFNameTreeNodeNamesElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNameTreeNodeNamesElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFNameTreeNodeNamesElement obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // code.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock on the instance stops two threads from both seeing a nonzero handle and deleting
    // the native object twice.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose never frees the
          // same native object again.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFNameTreeNodeNamesElement(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls pass a
        // zero handle.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base Dispose runs on every call, including repeat calls made after the handle was
      // already cleared.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The type id is sent as its underlying int, and the answer comes from the native object
    // rather than from the managed class hierarchy.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNameTreeNodeNamesElement_isKindOf(swigCPtr, (int)objType);
    // The same check follows every native call here: if the native side recorded an error, it is
    // thrown as a managed exception and the result is dropped.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    // The native int is cast back to the enum with no range check.
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNameTreeNodeNamesElement_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNameTreeNodeNamesElement createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The element is created in the given document, and a null document goes through as a zero
    // handle.
    TD_PDF_PDFNameTreeNodeNamesElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNameTreeNodeNamesElement>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNameTreeNodeNamesElement_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNameTreeNodeNamesElement createObject(TD_PDF_PDFDocument pDoc) {
    // This overload omits isIndirect, leaving that choice to the native overload.
    TD_PDF_PDFNameTreeNodeNamesElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNameTreeNodeNamesElement>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNameTreeNodeNamesElement_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TD_PDF_PDFTextString name() {
    // The name comes back as a new TD_PDF_PDFTextString wrapper built by Helpers.GetObject.
    TD_PDF_PDFTextString ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFTextString>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNameTreeNodeNamesElement_name__SWIG_0(swigCPtr), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TD_PDF_PDFObject getObject() {
    // The associated object is returned through the base TD_PDF_PDFObject type, so callers use
    // isKindOf or type() to find its concrete kind.
    TD_PDF_PDFObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFObject>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNameTreeNodeNamesElement_getObject(swigCPtr), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    // The stream and version are sent as handles, and a null for either becomes a zero handle.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNameTreeNodeNamesElement_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNameTreeNodeNamesElement createObject(TD_PDF_PDFDocument pDoc, string pStr, TD_PDF_PDFObject pObject, bool isIndirect) {
    // The element is built from the string name and the object it maps to; a null pObject is sent
    // as a zero handle.
    TD_PDF_PDFNameTreeNodeNamesElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNameTreeNodeNamesElement>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNameTreeNodeNamesElement_createObject__SWIG_2(TD_PDF_PDFDocument.getCPtr(pDoc), pStr, TD_PDF_PDFObject.getCPtr(pObject), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNameTreeNodeNamesElement createObject(TD_PDF_PDFDocument pDoc, string pStr, TD_PDF_PDFObject pObject) {
    TD_PDF_PDFNameTreeNodeNamesElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNameTreeNodeNamesElement>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNameTreeNodeNamesElement_createObject__SWIG_3(TD_PDF_PDFDocument.getCPtr(pDoc), pStr, TD_PDF_PDFObject.getCPtr(pObject)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // This takes a raw pointer instead of a wrapper, so it can be asked about a native object that
    // has no managed wrapper yet.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNameTreeNodeNamesElement_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
