/*
 * Wraps a native PDF Type 0 font so managed code can create one in a document, check its type,
 * truncate it to a character range and release it. Each member passes the stored native handle to
 * a TD_PDFToolkit_GlobalsPINVOKE entry point. It then rethrows any exception queued in
 * SWIGPendingException, so failures show up as managed exceptions at the call site. Dispose clears
 * the ownership flag and then the handle, so the native object is deleted once at most.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using global::System;
using global::System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

using global::System.ComponentModel;




public class TD_PDF_PDFType0Font : TD_PDF_PDFFont {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class is built from the upcast pointer, while swigCPtr keeps the original pointer for
  /// the calls in this class.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFType0Font(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType0Font_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(TD_PDF_PDFType0Font obj) {
    // Null gives a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops two concurrent disposals from both seeing a non-zero handle and deleting the
  /// font twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so ownership is given up even if a later
          // step throws.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFType0Font(swigCPtr);
        }
        // With the handle zeroed, repeated Dispose calls skip the native block but still reach
        // base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType0Font_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    // The native int result is cast back to TD_PDF_PDFTypeId with no range check, so an unknown
    // value stays an unnamed enum value.
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType0Font_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new TD_PDF_PDFType0Font createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // isIndirect is passed straight through to the native create call, and the returned pointer is
    // wrapped by Helpers.GetObject.
    TD_PDF_PDFType0Font ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFType0Font>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType0Font_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new TD_PDF_PDFType0Font createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFType0Font ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFType0Font>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType0Font_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool truncateFont(ushort nFirstChar, ushort nLastChar) {
    // The range is given as two ushort codes, nFirstChar to nLastChar; the bool result from native
    // code is returned unchanged.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType0Font_truncateFont__SWIG_0(swigCPtr, nFirstChar, nLastChar);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool truncateFont(ushort nFirstChar, ushort nLastChar, OdUInt16Array fontUsedUnicodeChars, bool bEmbedded) {
    // The array goes to native code as a raw IntPtr taken from its handle, so the array must stay
    // alive and undisposed for the duration of the call.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType0Font_truncateFont__SWIG_1(swigCPtr, nFirstChar, nLastChar, OdUInt16Array.getCPtr(fontUsedUnicodeChars).Handle, bEmbedded);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool truncateFont(ushort nFirstChar, ushort nLastChar, OdUInt16Array fontUsedUnicodeChars) {
    // This is the same as the previous overload without bEmbedded, which leaves that argument to
    // the native default.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType0Font_truncateFont__SWIG_2(swigCPtr, nFirstChar, nLastChar, OdUInt16Array.getCPtr(fontUsedUnicodeChars).Handle);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // It is static and works on a raw pointer, so the class name can be read without a wrapper
    // object.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFType0Font_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
