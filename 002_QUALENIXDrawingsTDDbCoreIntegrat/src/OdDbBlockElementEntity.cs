/*
 * Exposes a native block element entity to managed code as a wrapper that holds one native pointer
 * and forwards every call to it. Each instance method passes the stored handle to a native entry
 * point in the interop class, checks whether the native side left an exception pending and
 * rethrows it, then turns the raw result into a managed wrapper, string or OdResult value. Static
 * methods such as cast, desc, createObject and create reach native code without an instance and
 * wrap what comes back. The stored handle is the only state the methods share; Dispose frees the
 * native object at most once and then zeroes the handle.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  using System;
  using System.Runtime.InteropServices;

  public class OdDbBlockElementEntity : OdDbEntity {
    /// <summary>
    /// Pointer to the native object under its own type, used by every instance call here; Dispose
    /// resets it to zero.
    /// </summary>
    private HandleRef swigCPtr;

    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbBlockElementEntity(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbBlockElementEntity obj) {
      // A null wrapper becomes a zero handle, so callers can pass null through to native code as a
      // null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The lock keeps two threads from both seeing a non-zero handle and deleting the same native
      // object twice.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            // The flag is cleared before the native delete, so a second Dispose call finds it
            // false and skips deletion.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlockElementEntity(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so it no longer
          // points at memory that may be gone.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base Dispose runs after this class has released its pointer, letting the base clean
        // up its own handle to the upcast pointer.
        base.Dispose(disposing);
      }
    }

    public static new OdDbBlockElementEntity cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      // Asks native code to convert the given object to this type and wraps the returned pointer,
      // passing true as the second helper argument as createObject and create also do. A null pObj
      // reaches native code as a zero pointer.
      OdDbBlockElementEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockElementEntity>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Every native call is followed by this check, so a failure recorded on the native side
      // surfaces as a managed exception instead of a silently returned value.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      // Returns the class descriptor for this type itself, unlike isA, which asks the instance for
      // its runtime class; both pass false as the second helper argument.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_isA(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // Looks up a protocol extension object for the given class on the native instance and wraps
      // whatever pointer comes back.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OdDbBlockElementEntity createObject() {
      OdDbBlockElementEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockElementEntity>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDbObjectId getElement() {
      // The returned id is wrapped with its own ownership flag set to true, so the OdDbObjectId
      // object manages the native id it receives.
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_getElement(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string name() {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_name(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setName(string arg0) {
      // The managed string is marshalled to native code for the duration of the call.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_setName(swigCPtr, arg0);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void setElement(OdDbObjectId id) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_setElement(swigCPtr, OdDbObjectId.getCPtr(id));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult sync(OdDbBlockElement arg0) {
      // The native call returns an integer status that is cast straight to OdResult; no value is
      // checked on the managed side.
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_sync(swigCPtr, OdDbBlockElement.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      // Reads the object's fields from the given DWG filer in native code; the status it reports
      // is returned as OdResult.
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      // Writes the object's fields to the filer in native code.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult subErase(bool erasing) {
      // The erasing flag goes to native code unchanged, so one entry point handles both erase and
      // unerase.
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_subErase(swigCPtr, erasing);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    public override void subClose() {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_subClose(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Three subHighlight overloads map to separate native entry points with one, two or three
    /// arguments; overload choice happens here in managed code, not in native code.
    /// </summary>
    public virtual void subHighlight(bool bDoIt, OdDbFullSubentPath pSubId) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_subHighlight__SWIG_0(swigCPtr, bDoIt, OdDbFullSubentPath.getCPtr(pSubId));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void subHighlight(bool bDoIt) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_subHighlight__SWIG_1(swigCPtr, bDoIt);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void subHighlight() {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_subHighlight__SWIG_2(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static OdDbBlockElementEntity create(OdDbBlockElement pElem) {
      // Builds a new entity in native code from the given block element and wraps the returned
      // pointer.
      OdDbBlockElementEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockElementEntity>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_create(OdDbBlockElement.getCPtr(pElem)), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool SubWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
      // Returns the boolean result of the native draw call directly.
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_SubWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
      // The unsigned flags value from native code is returned as is.
      uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubTransformBy(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xfm) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_SubTransformBy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xfm));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetTransformedCopy(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xfm, ref OdDbEntity pCopy) {
      // Caller's current copy pointer is captured, and a second copy is kept so that the finally
      // block can tell whether native code replaced it.
      IntPtr cPtr_pCopy = pCopy == null ? IntPtr.Zero : OdDbEntity.getCPtr(pCopy).Handle;
      IntPtr cPtr_pCopy_copy = cPtr_pCopy;
      try {
        int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_SubGetTransformedCopy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xfm), ref cPtr_pCopy);
        if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      }
      finally {
        if (cPtr_pCopy == IntPtr.Zero) {
          // For example, if native code sets the pointer to zero, the caller's pCopy becomes null;
          // if it returns the same pointer, the caller's existing wrapper is kept untouched.
          pCopy = null;
        } else if (cPtr_pCopy != cPtr_pCopy_copy) {
          // Only a new, different pointer gets a fresh wrapper, which avoids creating a second
          // wrapper over an object the caller already holds.
          pCopy = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEntity>(cPtr_pCopy, true, true);
        }
      }
    }

    public virtual void SubHighlight(bool bDoIt, OdDbFullSubentPath pSubId, bool highlightAll) {
      // Forwards to a native entry point that takes an extra highlightAll flag, separate from the
      // three subHighlight overloads.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_SubHighlight(swigCPtr, bDoIt, OdDbFullSubentPath.getCPtr(pSubId), highlightAll);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDbObject SubDeepClone(ref OdDbIdMapping idMap, OdDbObject arg0, bool bPrimary) {
      // The mapping is passed by reference, so native code may replace it; the original pointer is
      // saved for comparison after the call.
      IntPtr cPtr_idMap = idMap == null ? IntPtr.Zero : OdDbIdMapping.getCPtr(idMap).Handle;
      IntPtr cPtr_idMap_copy = cPtr_idMap;
      try {
        OdDbObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_SubDeepClone(swigCPtr, ref cPtr_idMap, OdDbObject.getCPtr(arg0), bPrimary), true, true);
        if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally {
        if (cPtr_idMap == IntPtr.Zero) {
          idMap = null;
        }
        // When native code returned a different mapping pointer, idMap is rebound to a new wrapper
        // over that pointer.
        if (cPtr_idMap != cPtr_idMap_copy) {
          idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtr_idMap, true, true);
        }
      }
    }

    protected static string getRealClassName(IntPtr ptr) {
      // Static and pointer-based, so it can query the native runtime class name for a raw pointer
      // before any wrapper exists for it.
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockElementEntity_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
