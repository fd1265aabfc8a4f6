/*
 * Wraps the native dictionary of a 3D stream in a PDF document; TD_PDF_PDF3dStream.getDictionary
 * returns objects of this type. It extends the general stream dictionary wrapper with its own type
 * queries, creation and disposal. Each of these is forwarded to TD_PDFToolkit_GlobalsPINVOKE, and
 * any pending native exception is rethrown.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using gc = System.Runtime.InteropServices.GCHandle;

public class TD_PDF_PDF3dStreamDictionary : TD_PDF_PDFStreamDictionary { private HandleRef swigCPtr;
object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDF3dStreamDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStreamDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // The stream-dictionary base holds the upcast pointer, while this field keeps the original one
    // for the 3D entry points.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDF3dStreamDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
           // Clearing ownership before the native delete keeps a repeated Dispose from freeing the
           // object twice.
           swigCMemOwn = false;
           TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDF3dStreamDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, owned or not, so the base can release its own handle.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The type id goes to native code as its int value, and the answer comes from the native class
    // hierarchy.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStreamDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStreamDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  public static TD_PDF_PDF3dStreamDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // Helpers.GetObject wraps the pointer to the new native dictionary created in pDoc; a null
    // pDoc is passed as a null pointer.
    TD_PDF_PDF3dStreamDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStreamDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDF3dStreamDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDF3dStreamDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStreamDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Any exception raised by the native lookup is thrown here instead of returning the name.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStreamDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
