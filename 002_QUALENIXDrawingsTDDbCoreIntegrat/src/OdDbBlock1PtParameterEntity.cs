/*
 * Wraps a native object in a managed class by forwarding each call, with the stored native
 * pointer, to the TD_DbCoreIntegrated_GlobalsPINVOKE layer. Each call that returns from native
 * code checks SWIGPendingException and rethrows any exception the native side recorded, so errors
 * surface in the calling managed thread. The constructor keeps the original pointer for this class
 * and passes an upcast pointer to the base wrapper. Dispose deletes the native object only when
 * this wrapper owns it, clears the handle, and then lets the base wrapper clean up.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated
{

  public
  class OdDbBlock1PtParameterEntity : OdDbBlockParameterEntity
  {
    /// <summary>
    /// Holds the pointer used by every instance call below. After Dispose it is a zero handle, and
    /// getCPtr then returns that zero handle.
    /// </summary>
    private HandleRef swigCPtr;

    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbBlock1PtParameterEntity(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock1PtParameterEntity_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbBlock1PtParameterEntity obj)
    {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
      // managed NullReferenceException being thrown here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      lock(this)
      {
        if(swigCPtr.Handle != IntPtr.Zero)
        {
          // When swigCMemOwn is false, the native object is not deleted here, and only the local
          // handle is cleared.
          if (swigCMemOwn)
          {
            // Ownership is cleared before the delete call, so this wrapper cannot issue the delete
            // a second time.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlock1PtParameterEntity(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // This runs even when the handle was already zero, so the base wrapper gets its cleanup on
        // every Dispose call.
        base.Dispose(disposing);
      }
    }

    public static OdDbBlock1PtParameterEntity cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
    {
      OdDbBlock1PtParameterEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlock1PtParameterEntity>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock1PtParameterEntity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // The native side stores exceptions instead of throwing across the boundary. Checking the
      // flag right after the call turns them into managed exceptions before ret is used.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
    {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock1PtParameterEntity_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
    {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock1PtParameterEntity_isA(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
    {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock1PtParameterEntity_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdDbBlock1PtParameterEntity createObject()
    {
      OdDbBlock1PtParameterEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlock1PtParameterEntity>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock1PtParameterEntity_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d definitionPoint()
    {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock1PtParameterEntity_definitionPoint(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setDefinitionPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0)
    {
      // The point is handed over by its native handle from getCPtr.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock1PtParameterEntity_setDefinitionPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    protected static string getRealClassName(IntPtr ptr)
    {
      // This takes a raw pointer instead of a wrapper, so the native class name can be read before
      // any managed wrapper exists for that pointer.
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock1PtParameterEntity_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
