/*
 * Wraps a native 3D lighting scheme dictionary of a PDF document. On top of the shared dictionary
 * behaviour it adds export to a stream and a lighting-mode subtype. Each method passes the stored
 * handle to an entry point in TD_PDFToolkit_GlobalsPINVOKE and rethrows any exception the native
 * call left pending. The subtype lives on the native object, so a setSubtype followed by
 * getSubtype reads the value back through native code rather than from a managed field.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using gc = System.Runtime.InteropServices.GCHandle;

public class TD_PDF_PDF3dLightingSchemeDictionary : TD_PDF_PDFDictionary { private HandleRef swigCPtr;
object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDF3dLightingSchemeDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dLightingSchemeDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base received the upcast pointer for its own calls in the initializer; this class keeps
    // the original pointer for the lighting-scheme entry points.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDF3dLightingSchemeDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
           // Clearing ownership first means a second Dispose skips the native delete.
           swigCMemOwn = false;
           TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDF3dLightingSchemeDictionary(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so any later call
        // passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dLightingSchemeDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dLightingSchemeDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to the enum, and C# accepts values outside the enum's named
    // members without error.
    return (TD_PDF_PDFTypeId)ret;
  }

  public static TD_PDF_PDF3dLightingSchemeDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The two overloads call separate native entry points; the one without isIndirect leaves that
    // choice to native code.
    TD_PDF_PDF3dLightingSchemeDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dLightingSchemeDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dLightingSchemeDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDF3dLightingSchemeDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDF3dLightingSchemeDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dLightingSchemeDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dLightingSchemeDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    // The stream and version wrappers are reduced to their native handles, and a null argument
    // becomes a null pointer through getCPtr.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dLightingSchemeDictionary_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSubtype(TD_PDF_LightingMode mode) {
    // The mode is passed as its int value and stored on the native object, not in this wrapper.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dLightingSchemeDictionary_setSubtype(swigCPtr, (int)mode);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public TD_PDF_LightingMode getSubtype() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dLightingSchemeDictionary_getSubtype(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Reads back the int that native code holds and casts it to TD_PDF_LightingMode without
    // checking it.
    return (TD_PDF_LightingMode)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dLightingSchemeDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
