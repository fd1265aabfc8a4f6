/*
 * Wraps a native 3D node dictionary of a PDF document in a managed class that can be created in a
 * document, asked for its type and disposed. Each member forwards to TD_PDFToolkit_GlobalsPINVOKE
 * and rethrows any exception that is pending after the native call.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using gc = System.Runtime.InteropServices.GCHandle;

public class TD_PDF_PDF3dNodeDictionary : TD_PDF_PDFDictionary { private HandleRef swigCPtr;
object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDF3dNodeDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dNodeDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer unconverted for this class's entry points; the base received the upcast
    // pointer in the initializer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDF3dNodeDictionary obj) {
    // Null maps to a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a non-owning one just drops its
        // handle.
        if (swigCMemOwn) {
           swigCMemOwn = false;
           TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDF3dNodeDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this class deleted anything, so the base can release its own handle as
      // well.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dNodeDictionary_isKindOf(swigCPtr, (int)objType);
    // An exception raised during the native call is held as pending and thrown here, before the
    // result is returned.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dNodeDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  public static TD_PDF_PDF3dNodeDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // Helpers.GetObject turns the native pointer returned for the new object into a managed
    // wrapper of this type.
    TD_PDF_PDF3dNodeDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dNodeDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dNodeDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDF3dNodeDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDF3dNodeDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dNodeDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dNodeDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dNodeDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
