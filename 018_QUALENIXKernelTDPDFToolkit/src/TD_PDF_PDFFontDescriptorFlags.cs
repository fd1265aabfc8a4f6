/*
 * Wraps a native PDF integer object that holds font descriptor flags, letting callers read or
 * change single bits named by an enum. A TD_PDF_PDFFontDescriptorFlags is made with createObject
 * for a document, then setBit and getBit act on the native value through the handle in swigCPtr.
 * Each call checks SWIGPendingException afterwards, so native errors reach callers as exceptions
 * rather than return values. Dispose frees the native object only when this wrapper owns it, then
 * passes on to the TD_PDF_PDFInteger level.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_Db;
  using QUALENIX.Kernel.TD_RootIntegrated;

  public class TD_PDF_PDFFontDescriptorFlags : TD_PDF_PDFInteger {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public TD_PDF_PDFFontDescriptorFlags(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptorFlags_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFFontDescriptorFlags obj) {
      // Returning a zero handle for null lets callers pass a missing wrapper to native calls
      // without a NullReferenceException.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Ownership is given up before the delete, so a repeated Dispose cannot delete again. The
    /// handle is zeroed even when this wrapper did not own the object, so any later call at this
    /// level passes a zero pointer. base.Dispose runs in both cases.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFFontDescriptorFlags(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
      bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptorFlags_isKindOf(swigCPtr, (int)objType);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual TD_PDF_PDFTypeId type() {
      TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptorFlags_type(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// With isIndirect the caller chooses the value passed to native creation, while the
    /// one-argument overload below omits it. Both return the result of Helpers.GetObject on the new
    /// native pointer.
    /// </summary>
    public static TD_PDF_PDFFontDescriptorFlags createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
      TD_PDF_PDFFontDescriptorFlags ret = Helpers.GetObject<TD_PDF_PDFFontDescriptorFlags>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptorFlags_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TD_PDF_PDFFontDescriptorFlags createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFFontDescriptorFlags ret = Helpers.GetObject<TD_PDF_PDFFontDescriptorFlags>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptorFlags_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// bitNum is sent as its integer value and bVal as given. The change is made on the native
    /// object, because this wrapper holds no managed copy of the flags.
    /// </summary>
    public virtual void setBit(TD_PDF_PDFFontDescriptorFlags_PDFFontDescriptorEnum bitNum, bool bVal) {
      TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptorFlags_setBit(swigCPtr, (int)bitNum, bVal);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool getBit(TD_PDF_PDFFontDescriptorFlags_PDFFontDescriptorEnum bitNum) {
      // Nothing is cached in the wrapper, so each call asks the native object again for the bit's
      // current state.
      bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptorFlags_getBit(swigCPtr, (int)bitNum);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    protected static string getRealClassName(global::System.IntPtr ptr) {
      // Takes a raw IntPtr instead of a wrapper, so the native class name is available from a bare
      // pointer.
      string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptorFlags_getRealClassName(ptr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
