/*
 * Wraps a native object behind a managed class: the constructor records the native pointer, every
 * query and factory forwards to a TD_PDFToolkit_GlobalsPINVOKE entry point, and Dispose frees the
 * native object only when this wrapper owns it. After each forwarded call, SWIGPendingException is
 * checked, so an error recorded on the native side is thrown here instead of a result being
 * returned.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
public class TD_PDF_PDFLinkAnnotationDictionary : TD_PDF_PDFAnnotationDictionary { 
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFLinkAnnotationDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLinkAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFLinkAnnotationDictionary obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
			if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
				  // Clearing the inherited ownership flag before the delete means a repeated
				  // Dispose never frees the native object twice; a non-owning wrapper only drops
				  // its handle.
				  swigCMemOwn = false;
				  TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFLinkAnnotationDictionary(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			// The base class is disposed in every case, including when the handle was already
			// zero.
			base.Dispose(disposing);
		}
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLinkAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLinkAnnotationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFLinkAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // Both overloads hand the new native pointer to Helpers.GetObject, which returns the wrapper;
    // the overload without isIndirect calls a separate native entry point instead of passing a
    // default from here.
    TD_PDF_PDFLinkAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFLinkAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLinkAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFLinkAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFLinkAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFLinkAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLinkAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFLinkAnnotationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
