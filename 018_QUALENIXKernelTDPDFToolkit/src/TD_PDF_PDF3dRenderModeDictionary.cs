/*
 * Wraps a native 3D render mode dictionary of a PDF document. It adds export to a stream and a
 * rendering-mode subtype to the shared dictionary behaviour. Every member forwards the stored
 * handle to TD_PDFToolkit_GlobalsPINVOKE and rethrows any exception the native call left pending.
 * The subtype is kept by the native object, so setSubtype and getSubtype meet only through native
 * code, and this wrapper caches nothing between them.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using gc = System.Runtime.InteropServices.GCHandle;

public class TD_PDF_PDF3dRenderModeDictionary : TD_PDF_PDFDictionary { private HandleRef swigCPtr;
object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDF3dRenderModeDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dRenderModeDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base holds the upcast pointer for inherited calls; this field keeps the original
    // pointer, which the render-mode entry points expect.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDF3dRenderModeDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
           // Ownership is dropped before deleting, so calling Dispose again cannot free the native
           // object a second time.
           swigCMemOwn = false;
           TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDF3dRenderModeDictionary(swigCPtr);
        }
        // Zeroing the handle also covers non-owned objects, so later calls through this wrapper
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dRenderModeDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dRenderModeDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The int from native code is cast to the enum as is; an unnamed value passes through
    // unchanged.
    return (TD_PDF_PDFTypeId)ret;
  }

  public static TD_PDF_PDF3dRenderModeDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The overload with isIndirect passes that flag through, while the one without it calls a
    // separate native entry point.
    TD_PDF_PDF3dRenderModeDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dRenderModeDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dRenderModeDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDF3dRenderModeDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDF3dRenderModeDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dRenderModeDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dRenderModeDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    // Both arguments are reduced to native handles through getCPtr, so a null stream or version
    // reaches native code as a null pointer.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dRenderModeDictionary_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSubtype(TD_PDF_RenderingMode mode) {
    // The enum is sent as its int value, so native code must know the same numbering as
    // TD_PDF_RenderingMode.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dRenderModeDictionary_setSubtype(swigCPtr, (int)mode);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public TD_PDF_RenderingMode getSubtype() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dRenderModeDictionary_getSubtype(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_RenderingMode)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so no instance is needed to ask native code for
    // the class name.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dRenderModeDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
