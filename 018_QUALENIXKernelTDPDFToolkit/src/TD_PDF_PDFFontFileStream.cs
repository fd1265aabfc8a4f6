/*
 * Wraps a native PDF stream object that carries font file content, letting callers record a font
 * file name and move data in and out through native calls. createObject builds the native stream
 * for a document and returns it wrapped. setFontFileName and getFontFileName store and read the
 * name on the native object, while putData and getData pass a buffer and a size. Each call checks
 * SWIGPendingException afterwards and rethrows on the managed side. Dispose deletes the native
 * stream only if this wrapper owns it, then lets TD_PDF_PDFStream release its level.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_Db;
  using QUALENIX.Kernel.TD_RootIntegrated;

  public class TD_PDF_PDFFontFileStream : TD_PDF_PDFStream {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public TD_PDF_PDFFontFileStream(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontFileStream_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFFontFileStream obj) {
      // A null wrapper yields a zero handle, so a missing stream can still be passed into native
      // calls.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locking on this serializes Dispose calls. The first one clears ownership and deletes, and
    /// later ones find a zero handle and only reach base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFFontFileStream(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public override bool isKindOf(TD_PDF_PDFTypeId objType) {
      // The enum crosses as an int, and the native answer is returned only when no exception is
      // pending.
      bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontFileStream_isKindOf(swigCPtr, (int)objType);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual TD_PDF_PDFTypeId type() {
      TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontFileStream_type(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TD_PDF_PDFFontFileStream createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
      // The wrapper comes from Helpers.GetObject on the new native pointer. A pending native
      // exception throws before the wrapper reaches the caller.
      TD_PDF_PDFFontFileStream ret = Helpers.GetObject<TD_PDF_PDFFontFileStream>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontFileStream_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TD_PDF_PDFFontFileStream createObject(TD_PDF_PDFDocument pDoc) {
      TD_PDF_PDFFontFileStream ret = Helpers.GetObject<TD_PDF_PDFFontFileStream>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontFileStream_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The name is marshalled as a string to the native object and held there, not in this wrapper,
    /// so getFontFileName reads it back from the native side.
    /// </summary>
    public void setFontFileName(string fontFileName) {
      TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontFileStream_setFontFileName(swigCPtr, fontFileName);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getFontFileName() {
      string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontFileStream_getFontFileName(swigCPtr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// pBuf and nSize are passed to the native side unchanged, with nothing on the managed side
    /// between them.
    /// </summary>
    public virtual void putData(string pBuf, uint nSize) {
      TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontFileStream_putData(swigCPtr, pBuf, nSize);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Follows the same argument pattern as putData, and an exception left pending by the native
    /// call is rethrown here.
    /// </summary>
    public virtual void getData(string pBuf, uint nSize) {
      TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontFileStream_getData(swigCPtr, pBuf, nSize);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    protected static string getRealClassName(global::System.IntPtr ptr) {
      // Reads the native class name from a raw pointer, so no wrapper instance is needed.
      string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontFileStream_getRealClassName(ptr);
      if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
