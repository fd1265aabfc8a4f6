/*
 * Wraps a native PDF font descriptor dictionary so managed code can create one for a document, ask
 * its type and release it. Every call goes through TD_PDFToolkit_GlobalsPINVOKE with the handle
 * held in swigCPtr. Each call is followed by a SWIGPendingException check, so a native failure
 * reaches the caller as a managed throw. Native memory owned by this wrapper is freed only through
 * Dispose.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_Db;
  using QUALENIX.Kernel.TD_RootIntegrated;

  public class TD_PDF_PDFFontDescriptor : TD_PDF_PDFDictionary {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public TD_PDF_PDFFontDescriptor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFFontDescriptor obj) {
      // A null wrapper maps to a zero handle, so callers can pass a missing object into a native
      // call without a separate branch.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// swigCMemOwn is cleared before the delete call and the handle is zeroed afterwards, so a
    /// second Dispose skips this level and the native object is deleted at most once. base.Dispose
    /// still runs every time, so the parent level releases its own handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFFontDescriptor(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
      bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor_isKindOf(swigCPtr, (int)objType);
      // When the native side left an exception pending, the throw replaces the return and the
      // native result is discarded.
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual TD_PDF_PDFTypeId type() {
      TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor_type(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This overload forwards isIndirect to native creation, while the one below passes only the
    /// document. Both wrap the returned native pointer through Helpers.GetObject.
    /// </summary>
    public static TD_PDF_PDFFontDescriptor createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
      TD_PDF_PDFFontDescriptor ret = Helpers.GetObject<TD_PDF_PDFFontDescriptor>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TD_PDF_PDFFontDescriptor createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFFontDescriptor ret = Helpers.GetObject<TD_PDF_PDFFontDescriptor>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    protected static string getRealClassName(global::System.IntPtr ptr) {
      // Takes a raw IntPtr instead of a HandleRef, so the native object's class name can be read
      // without a wrapper instance.
      string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor_getRealClassName(ptr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
