/*
 * Wraps a native page-node dictionary so managed code can create one in a document, link it to a
 * parent dictionary, add page or page-node children and export it to a stream. Each member
 * forwards to a native entry point in TD_PDFToolkit_GlobalsPINVOKE using the pointer in swigCPtr,
 * then rethrows any exception the native call left pending. The constructor hands an upcast
 * pointer to TD_PDF_PDFDictionary and keeps its own pointer. Dispose deletes the native object
 * only when the wrapper owns it, and only once, before passing on to the base class.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

public class TD_PDF_PDFPageNodeDictionary : TD_PDF_PDFDictionary {
  /// <summary>
  /// Pointer to this class's view of the native object; HandleRef also keeps this wrapper reachable
  /// while a native call that was given it is still running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while this class stores cPtr
  /// unchanged, so each level of the hierarchy calls native code with the pointer it expects;
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFPageNodeDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPageNodeDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into the native calls below sends a null
  /// pointer instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFPageNodeDictionary obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks the wrapper itself, so two concurrent Dispose calls cannot both see a live handle and
    // delete the native object twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is inherited and cleared before the delete, so every class in the chain
          // sees it false afterwards; e.g. a second Dispose finds a zero handle, skips this block
          // and only runs base.Dispose.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFPageNodeDictionary(swigCPtr);
        }
        // Zeroed even when the wrapper did not own the object, so later calls pass a null pointer
        // rather than one that may dangle.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPageNodeDictionary_isKindOf(swigCPtr, (int)objType);
    // Used after every native call: an exception recorded on the native side is fetched and thrown
    // here, so ret is returned only when the call succeeded.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPageNodeDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The enum cast does not check the range, so an integer with no named member still comes back
    // as a TD_PDF_PDFTypeId value.
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// The two overloads differ only in whether isIndirect is sent; the other one leaves that choice
  /// to its native function. Helpers.GetObject turns the returned pointer into a wrapper.
  /// </summary>
  public static TD_PDF_PDFPageNodeDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFPageNodeDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFPageNodeDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPageNodeDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);;
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFPageNodeDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFPageNodeDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFPageNodeDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPageNodeDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);;
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPageNodeDictionary_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null pVal reaches the native side as a zero handle through getCPtr.
  /// </summary>
  public void setParent(TD_PDF_PDFDictionary pVal) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPageNodeDictionary_setParent(swigCPtr, TD_PDF_PDFDictionary.getCPtr(pVal));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever pointer the native side returns, through the same Helpers.GetObject call that
  /// createObject uses.
  /// </summary>
  public TD_PDF_PDFDictionary getParent() {
    TD_PDF_PDFDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPageNodeDictionary_getParent(swigCPtr), true, false);;
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two AddKids overloads are chosen at compile time by the argument's static type, and each
  /// reaches its own native function.
  /// </summary>
  public void AddKids(TD_PDF_PDFPageDictionary pPage) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPageNodeDictionary_AddKids__SWIG_0(swigCPtr, TD_PDF_PDFPageDictionary.getCPtr(pPage));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddKids(TD_PDF_PDFPageNodeDictionary pPage) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPageNodeDictionary_AddKids__SWIG_1(swigCPtr, TD_PDF_PDFPageNodeDictionary.getCPtr(pPage));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and given a raw pointer, so it asks the native side for a class name without any
  /// wrapper instance existing.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPageNodeDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
