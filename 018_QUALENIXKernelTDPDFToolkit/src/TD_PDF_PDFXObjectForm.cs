/*
 * Wraps a native XObject form as a managed subclass of the content stream wrapper. Besides the
 * usual type queries and factories, it exposes the form's dictionary and a group of drawing-state
 * settings: a line width, a stored maximum width and a combined setter for width, colours, colour
 * indices and cap and join styles. Every such setting is forwarded to a native function through
 * this wrapper's handle, and afterwards any recorded native error is rethrown. Disposal deletes
 * the native form only while the wrapper owns it, then clears the handle and lets the base class
 * finish.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
  public class TD_PDF_PDFXObjectForm : TD_PDF_PDFContentStream {
    /// <summary>
    /// The base is built from the upcast pointer, and this class keeps the original for the
    /// form-specific native calls below.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public TD_PDF_PDFXObjectForm(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectForm_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null form gives a zero handle, which native functions receive as a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFXObjectForm obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The lock keeps two Dispose calls from both deleting the native form.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete, so a second Dispose or the base Dispose will
            // not delete it again.
            swigCMemOwn = false;
            TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFXObjectForm(swigCPtr);
          }
          // After disposal the handle is zero, so later member calls pass a null pointer and not a
          // freed one.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base Dispose runs once this level's handle is cleared.
        base.Dispose(disposing);
      }
    }

    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
      bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectForm_isKindOf(swigCPtr, (int)objType);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual TD_PDF_PDFTypeId type() {
      int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectForm_type(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (TD_PDF_PDFTypeId)ret;
    }

    /// <summary>
    /// isIndirect is forwarded unchanged. A null pDoc reaches the native factory as a null pointer
    /// through getCPtr.
    /// </summary>
    public static TD_PDF_PDFXObjectForm createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
      TD_PDF_PDFXObjectForm ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFXObjectForm>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectForm_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native factory for this overload takes no isIndirect argument.
    /// </summary>
    public static TD_PDF_PDFXObjectForm createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFXObjectForm ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFXObjectForm>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectForm_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The dictionary is returned as a separate wrapper built by Helpers.GetObject from the pointer
    /// the native call gives back, with the flag true as in the factories above.
    /// </summary>
    public TD_PDF_PDFXObjectFormDictionary dictionary() {
      TD_PDF_PDFXObjectFormDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFXObjectFormDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectForm_dictionary(swigCPtr), true);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Virtual, so a subclass can replace this forwarding. Here lw is simply passed to the native
    /// form and any native error is rethrown.
    /// </summary>
    public virtual void w(double lw) {
      TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectForm_w(swigCPtr, lw);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the value back from the native form and keeps no managed copy, so it always reflects
    /// the native state.
    /// </summary>
    public double getMaxLw() {
      double ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectForm_getMaxLw(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards lw to the native form. The effect on the value getMaxLw returns is decided on the
    /// native side.
    /// </summary>
    public void expandMaxLw(double lw) {
      TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectForm_expandMaxLw(swigCPtr, lw);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The two enum arguments are converted to int before the call, so the native side receives
    /// their underlying numbers. The colour and index values pass through unchanged.
    /// </summary>
    public virtual void setTraits(double lw, uint rgb_s, uint rgb_ns, ushort ci_s, ushort ci_ns, TD_PDF_PDFLineCap capStyle, TD_PDF_PDFLineJoin joinStyle) {
      TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectForm_setTraits(swigCPtr, lw, rgb_s, rgb_ns, ci_s, ci_ns, (int)capStyle, (int)joinStyle);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a raw pointer, so the native class name can be found without a wrapper.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFXObjectForm_getRealClassName(ptr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
  }
}
