/*
 * Wraps a native XObject sub-dictionary so that managed code can create one, query its type and
 * look up the forms it holds. Every member forwards its arguments to a
 * TD_PDFToolkit_GlobalsPINVOKE entry point along with the stored native pointer. After each call
 * it checks SWIGPendingException and rethrows any error raised on the native side before
 * returning. The wrapper keeps its own pointer, and the base class keeps an upcast copy. Dispose
 * releases the derived pointer first and then lets the base clean up.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
public class TD_PDF_PDFXObjectSubDictionary : TD_PDF_PDFSubDictionary {
  /// <summary>
  /// Native pointer as this class sees it, kept apart from the upcast pointer held by the base; it
  /// is set to zero once disposed.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFXObjectSubDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectSubDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFXObjectSubDictionary obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object. The ownership flag is cleared before the native delete, so a
  /// second Dispose skips the delete, and the zeroed handle makes any repeat call a no-op.
  /// base.Dispose runs on every call, inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFXObjectSubDictionary(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The enum is passed as its int value; any native error is surfaced through the
    // pending-exception check on the next line.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectSubDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectSubDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isIndirect is forwarded unchanged to the native factory, and the pointer it returns is wrapped
  /// through Helpers.GetObject.
  /// </summary>
  public new static TD_PDF_PDFXObjectSubDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFXObjectSubDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFXObjectSubDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectSubDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without isIndirect, which calls a separate native factory entry point.
  /// </summary>
  public new static TD_PDF_PDFXObjectSubDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFXObjectSubDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFXObjectSubDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectSubDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string getDefBase() {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectSubDictionary_getDefBase(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a form by name on the native side and wraps whatever pointer comes back through
  /// Helpers.GetObject.
  /// </summary>
  public virtual TD_PDF_PDFXObjectForm hasForm(string name) {
    TD_PDF_PDFXObjectForm ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFXObjectForm>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectSubDictionary_hasForm(swigCPtr, name), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; the native call writes the forms into the array the caller passes in.
  /// </summary>
  public virtual void getForms(OdArray_TD_PDF_PDFSmartPtr_TD_PDF_PDFXObjectForm_OdObjectsAllocator forms) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectSubDictionary_getForms(swigCPtr, OdArray_TD_PDF_PDFSmartPtr_TD_PDF_PDFXObjectForm_OdObjectsAllocator.getCPtr(forms));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any managed object
  /// exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectSubDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
