/*
 * Wraps a native PDF viewport dictionary in a managed class that sits under the dictionary wrapper
 * and sends its queries through P/Invoke entry points. Each instance keeps a handle to the native
 * object. Dispose deletes that object only while the wrapper owns it, clears the handle, and then
 * hands over to the base class. After the isKindOf, type, factory and class-name calls, any
 * exception recorded during the native call is rethrown, so callers see native errors as managed
 * exceptions.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
  public class TD_PDF_PDFViewportDictionary : TD_PDF_PDFDictionary {
    /// <summary>
    /// The raw pointer is converted to the base-class view before it reaches the base constructor.
    /// This class keeps the unconverted pointer for its own calls. cMemoryOwn goes to the base, and
    /// Dispose reads the inherited swigCMemOwn flag before deleting.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public TD_PDF_PDFViewportDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFViewportDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
      // HandleRef ties the pointer to this wrapper, so the collector cannot finalize the wrapper
      // while a native call that uses the handle is still running.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native functions receive a null pointer and no
    /// NullReferenceException is raised here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFViewportDictionary obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Locking the instance stops two concurrent Dispose calls from both reaching the native
      // delete.
      lock(this) {
        // A zero handle means the wrapper was already disposed, so only the base Dispose runs.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete, so a repeated Dispose and the base Dispose
            // that follows no longer see the object as owned.
            swigCMemOwn = false;
            TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFViewportDictionary(swigCPtr);
          }
          // The handle is reset whether or not the object was owned, so later calls pass a null
          // pointer instead of a freed one.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // This runs after the derived pointer is cleared, so each level of the hierarchy releases
        // its own handle in turn.
        base.Dispose(disposing);
      }
    }

    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
      bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFViewportDictionary_isKindOf(swigCPtr, (int)objType);
      // The native side records errors instead of throwing them across the boundary. This check
      // rethrows a recorded error and discards the computed ret.
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual TD_PDF_PDFTypeId type() {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFViewportDictionary_type(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // The cast does not validate its input, so a number with no matching TD_PDF_PDFTypeId member
      // is returned unchanged.
      return (TD_PDF_PDFTypeId)ret;
    }

    /// <summary>
    /// isIndirect is forwarded to the native factory unchanged. A null pDoc reaches that factory as
    /// a null pointer through getCPtr.
    /// </summary>
    public static TD_PDF_PDFViewportDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
      TD_PDF_PDFViewportDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFViewportDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFViewportDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TD_PDF_PDFViewportDictionary createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFViewportDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFViewportDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFViewportDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This method is static and takes a raw pointer, so it can report the native class name of an
    /// object that has no wrapper yet.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFViewportDictionary_getRealClassName(ptr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
  }
}
