/*
 * Wraps a native PDF document-information dictionary for .NET, keeping its native pointer in a
 * HandleRef and forwarding each call through TD_PDFToolkit_GlobalsPINVOKE. After every native call
 * the pending-exception slot is checked, and any exception recorded there is thrown before a
 * result is returned. Dispose frees the native object only while this wrapper owns it, then zeroes
 * the pointer.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit
{
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    public class TD_PDF_PDFDocumentInformation : TD_PDF_PDFDictionary {
        /// <summary>
        /// Native pointer used by every instance call here; Dispose resets it to zero.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public TD_PDF_PDFDocumentInformation(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDocumentInformation_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(TD_PDF_PDFDocumentInformation obj) {
            // A null wrapper maps to a zero handle, so callers can pass null through to native
            // calls.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            // Ownership is cleared before the delete, so a repeated Dispose never frees twice. The
            // pointer is zeroed even when not owned, and base Dispose runs in every case.
            lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFDocumentInformation(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
            }
        }

        public override bool isKindOf(TD_PDF_PDFTypeId objType) {
          // The type id enum crosses to native code as its int value.
          bool ret = (TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDocumentInformation_isKindOf(swigCPtr, (int)objType));
          if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual TD_PDF_PDFTypeId type() {
          int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDocumentInformation_type(swigCPtr);
          if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          // The native int is cast back unchecked, so a value with no named enum member is
          // returned as is.
          return (TD_PDF_PDFTypeId)ret;
        }

        public static TD_PDF_PDFDocumentInformation createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
          // Both overloads hand the new native pointer to Helpers.GetObject with the same flags
          // and differ only in whether isIndirect is passed.
          TD_PDF_PDFDocumentInformation ret = Helpers.GetObject<TD_PDF_PDFDocumentInformation>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDocumentInformation_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
          if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static TD_PDF_PDFDocumentInformation createObject(TD_PDF_PDFDocument pDoc) {
          TD_PDF_PDFDocumentInformation ret = Helpers.GetObject<TD_PDF_PDFDocumentInformation>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDocumentInformation_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
          if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        protected static string getRealClassName(IntPtr ptr) {
          // Takes a raw pointer rather than a wrapper, so it can be called before any wrapper
          // object exists.
          string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFDocumentInformation_getRealClassName(ptr);
          if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    }
}
