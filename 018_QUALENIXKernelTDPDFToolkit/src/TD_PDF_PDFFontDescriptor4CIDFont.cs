/*
 * Wraps a native font descriptor for CID fonts and adds a character-range truncation call to what
 * TD_PDF_PDFFontDescriptor offers. Construction hands an upcast pointer to the parent, while
 * swigCPtr keeps the original. Dispose releases this level before calling the parent's Dispose.
 * Each native call is followed by a SWIGPendingException check that turns a native error into a
 * managed exception. type is an override here, so callers holding a TD_PDF_PDFFontDescriptor
 * reference get this class's native answer.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_Db;
  using QUALENIX.Kernel.TD_RootIntegrated;

  public class TD_PDF_PDFFontDescriptor4CIDFont : TD_PDF_PDFFontDescriptor {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public TD_PDF_PDFFontDescriptor4CIDFont(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor4CIDFont_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFFontDescriptor4CIDFont obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Deletes through the CID-specific native call, then zeroes swigCPtr. Because swigCMemOwn is
    /// cleared first, a repeated Dispose skips the delete. The lock on this serializes concurrent
    /// Dispose calls, so the second one finds a zero handle and goes straight to base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFFontDescriptor4CIDFont(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
      // The enum is sent as its integer value, so the native side must share TD_PDF_PDFTypeId's
      // numbering.
      bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor4CIDFont_isKindOf(swigCPtr, (int)objType);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override TD_PDF_PDFTypeId type() {
      TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor4CIDFont_type(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TD_PDF_PDFFontDescriptor4CIDFont createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
      // Returns a new wrapper around the native object created for pDoc. A null pDoc becomes a
      // zero handle through getCPtr before the native call.
      TD_PDF_PDFFontDescriptor4CIDFont ret = Helpers.GetObject<TD_PDF_PDFFontDescriptor4CIDFont>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor4CIDFont_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TD_PDF_PDFFontDescriptor4CIDFont createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFFontDescriptor4CIDFont ret = Helpers.GetObject<TD_PDF_PDFFontDescriptor4CIDFont>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor4CIDFont_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both bounds are unsigned 16-bit codes from 0 through 65535 and go to the native side
    /// unchanged. The bool result is returned only when no native exception is pending.
    /// </summary>
    public virtual bool truncateFont(ushort nFirstChar, ushort nLastChar) {
      bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor4CIDFont_truncateFont(swigCPtr, nFirstChar, nLastChar);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    protected static string getRealClassName(global::System.IntPtr ptr) {
      // Reads the class name from a raw pointer, so no wrapper instance is needed for the lookup.
      string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontDescriptor4CIDFont_getRealClassName(ptr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
