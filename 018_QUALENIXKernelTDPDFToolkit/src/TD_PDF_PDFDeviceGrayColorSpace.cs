/*
 * Wraps a native DeviceGray color space object, deriving straight from TD_PDF_PDFObject rather
 * than from a dictionary or array. Instances are made by either createObject overload,
 * type-checked through isKindOf and type, and written out through Export. Each call forwards to
 * TD_PDFToolkit_GlobalsPINVOKE and then rethrows any error the native side left pending. Dispose
 * frees the native object once, and only while this wrapper owns it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using global::System;
using global::System.Runtime.InteropServices;

public class TD_PDF_PDFDeviceGrayColorSpace : TD_PDF_PDFObject {
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFDeviceGrayColorSpace(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDeviceGrayColorSpace_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFDeviceGrayColorSpace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A handle already set to zero marks a wrapper that was disposed or never bound, so no
      // native delete is attempted.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFDeviceGrayColorSpace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a delete happened, so the base class clears its own handle too.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDeviceGrayColorSpace_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDeviceGrayColorSpace_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The isIndirect flag goes unchanged to the native factory; the returned pointer is wrapped by
  /// Helpers.GetObject before the pending-error check runs.
  /// </summary>
  public static new TD_PDF_PDFDeviceGrayColorSpace createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFDeviceGrayColorSpace ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFDeviceGrayColorSpace>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDeviceGrayColorSpace_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but calls the native factory that takes only the document.
  /// </summary>
  public static new TD_PDF_PDFDeviceGrayColorSpace createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFDeviceGrayColorSpace ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFDeviceGrayColorSpace>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDeviceGrayColorSpace_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    // Both stream and version are turned into handles with getCPtr, so a null argument reaches
    // native code as a null pointer; the bool result comes back from native code unchanged.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDeviceGrayColorSpace_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDeviceGrayColorSpace_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
