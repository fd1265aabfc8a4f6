/*
 * Exposes a native widget annotation dictionary to managed code as a subclass of the annotation
 * dictionary wrapper. The constructor stores the native pointer and passes its converted base view
 * upward. The other members forward to native functions through that stored handle. Dispose
 * releases the native object only while the wrapper owns it, then zeroes the handle and defers to
 * the base. New objects come from the two createObject factories, which differ only in whether
 * isIndirect is passed. After each query or factory call, an error the native side recorded is
 * rethrown as a managed exception.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
  public class TD_PDF_PDFWidgetAnnotationDictionary : TD_PDF_PDFAnnotationDictionary {
    /// <summary>
    /// The base class receives the pointer after the upcast conversion, and this class keeps the
    /// pointer as given. Both refer to the same native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public TD_PDF_PDFWidgetAnnotationDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFWidgetAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Turns a null wrapper into a zero handle, which the native functions receive as a null
    /// pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFWidgetAnnotationDictionary obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Locking on the instance serializes disposal, so the native delete cannot run twice at
      // once.
      lock(this) {
        // When the handle is already zero, the native part has been released, so only the base
        // Dispose is still called.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing the flag before the delete prevents a double delete on a repeated Dispose
            // and at the base level.
            swigCMemOwn = false;
            TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFWidgetAnnotationDictionary(swigCPtr);
          }
          // The handle is zeroed even for a non-owning wrapper, so it stops referring to an object
          // it does not control.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base Dispose runs last, once this level's pointer is gone.
        base.Dispose(disposing);
      }
    }

    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
      // The enum argument is passed as its int value, and the native result is checked for a
      // pending error before it is returned.
      bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFWidgetAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual TD_PDF_PDFTypeId type() {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFWidgetAnnotationDictionary_type(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // A native value outside the defined TD_PDF_PDFTypeId members passes through the cast
      // unchanged.
      return (TD_PDF_PDFTypeId)ret;
    }

    /// <summary>
    /// isIndirect is passed straight through, and a null pDoc becomes a null pointer via getCPtr.
    /// </summary>
    public static TD_PDF_PDFWidgetAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
      TD_PDF_PDFWidgetAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFWidgetAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFWidgetAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TD_PDF_PDFWidgetAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
      // This overload omits isIndirect and leaves that choice to the native factory.
      TD_PDF_PDFWidgetAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFWidgetAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFWidgetAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This method takes a raw pointer, not a wrapper, so the class name is available before any
    /// managed object exists.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFWidgetAnnotationDictionary_getRealClassName(ptr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
  }
}
