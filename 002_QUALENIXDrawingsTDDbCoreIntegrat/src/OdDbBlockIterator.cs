/*
 * Wraps a native block iterator in a managed class that sends every call through P/Invoke entry
 * points and, after each call, turns any pending native exception into a managed throw. Instances
 * come either from static factories and casts that wrap native pointers, or from the protected
 * constructor, which managed subclasses use to create and own a fresh native object. For such
 * subclasses, the constructor registers callback delegates for the overridden methods so native
 * code can call back into them. Each callback converts raw pointers into wrapper objects and
 * passes managed exceptions to native error reporting. All calls share the handle in swigCPtr,
 * which Dispose clears.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using QUALENIX.Kernel.TD_RootIntegrated;

  public class OdDbBlockIterator: QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
    /// <summary>
    /// Keeps the original native pointer for this class's own entry points, while the base class
    /// gets the upcast pointer; Dispose resets it to zero.
    /// </summary>
    private HandleRef swigCPtr;
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbBlockIterator(nint cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbBlockIterator obj) {
      // A null wrapper maps to a zero handle, so native functions receive a null pointer instead
      // of the call failing in managed code.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Locking on the instance stops two concurrent Dispose calls from both reaching the delete.
      // swigCMemOwn is cleared before the delete, so a repeated call skips it.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlockIterator(swigCPtr);
          }
          // The handle is zeroed even when this wrapper never owned the memory, so the wrapper
          // drops its reference either way; base Dispose then handles the base pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// These fields keep the callback delegates referenced from managed code for as long as the
    /// wrapper lives. A field stays null when the subclass does not override the matching method,
    /// and that null is what SwigDirectorConnect passes to the native side.
    /// </summary>
    private SwigDelegateOdDbBlockIterator_0 swigDelegate0;

    private SwigDelegateOdDbBlockIterator_1 swigDelegate1;

    private SwigDelegateOdDbBlockIterator_2 swigDelegate2;

    private SwigDelegateOdDbBlockIterator_3 swigDelegate3;

    private SwigDelegateOdDbBlockIterator_4 swigDelegate4;

    private SwigDelegateOdDbBlockIterator_5 swigDelegate5;

    private SwigDelegateOdDbBlockIterator_6 swigDelegate6;

    private object locker = new object();

    /// <summary>
    /// Only subclasses can call this constructor; it creates a native object owned by this wrapper.
    /// The pending-exception check runs before any callbacks are connected, so a failed native
    /// construction registers nothing. SwigDirectorConnect relies on swigCPtr, which the chained
    /// constructor has already set.
    /// </summary>
    protected OdDbBlockIterator() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDbBlockIterator(), true) {
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();

      DelegateHolder.OnHoldSwigDirectorDelegates((OdDbBlockIterator)this);

      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public static QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockIterator cast(OdRxObject pObj) {
      OdDbBlockIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdRxClass desc() {
      OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    public override OdRxClass isA() { 
      // When the runtime type declares its own isA, the explicit entry point runs the native
      // class's own implementation instead of the virtual one, so the call does not dispatch
      // straight back into the managed override.
      OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_isASwigExplicitOdDbBlockIterator(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_isA(swigCPtr)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret; 
    }

    
    public override OdRxObject queryX(OdRxClass protocolClass) { 
      // Same choice as in isA: overriding subclasses reach the native base implementation through
      // the explicit entry point.
      OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_queryXSwigExplicitOdDbBlockIterator(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret; 
    }

    public static OdDbBlockIterator createObject() {
      OdDbBlockIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void start() {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_start(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual OdDbObjectId next() {
      // Each call wraps the returned pointer in a new OdDbObjectId constructed with true, so
      // repeated calls yield separate wrapper objects.
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_next(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdDbObjectId id() {
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_id(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool seek(OdDbObjectId objectId) {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_seek(swigCPtr, OdDbObjectId.getCPtr(objectId));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The three factories differ only in what goes to the native side alongside the block table
    /// record: nothing, one filter, or an array of filters.
    /// </summary>
    public static OdDbBlockIterator newBlockIterator(OdDbBlockTableRecord pBtr) {
      OdDbBlockIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_newBlockIterator(OdDbBlockTableRecord.getCPtr(pBtr)), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdDbBlockIterator newFilteredIterator(OdDbBlockTableRecord pBtr, OdDbFilter pFilter) {
      OdDbBlockIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_newFilteredIterator(OdDbBlockTableRecord.getCPtr(pBtr), OdDbFilter.getCPtr(pFilter)), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdDbBlockIterator newCompositeIterator(OdDbBlockTableRecord pBtr, OdArray_OdSmartPtr_OdDbFilter_OdObjectsAllocator filters) {
      OdDbBlockIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_newCompositeIterator(OdDbBlockTableRecord.getCPtr(pBtr), OdArray_OdSmartPtr_OdDbFilter_OdObjectsAllocator.getCPtr(filters)), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
 

    /// <summary>
    /// This method takes a raw pointer and needs no wrapper instance, so it can report the native
    /// class name before any wrapper exists.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    /// <summary>
    /// Each delegate mirrors one overridable method, with native pointers in place of wrapper
    /// types: 0 queryX, 1 isA, 2 copyFrom, 3 start, 4 next, 5 id, 6 seek. This numbering must match
    /// the argument order of director_connect.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbBlockIterator_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDbBlockIterator_1();
    public delegate void SwigDelegateOdDbBlockIterator_2(IntPtr pSource);
    public delegate void SwigDelegateOdDbBlockIterator_3();
    public delegate IntPtr SwigDelegateOdDbBlockIterator_4();
    public delegate IntPtr SwigDelegateOdDbBlockIterator_5();
    public delegate bool SwigDelegateOdDbBlockIterator_6(IntPtr objectId);

    /// <summary>
    /// A delegate is built only for a method the runtime type overrides; every other slot is passed
    /// to the native connect call as null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbBlockIterator_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbBlockIterator_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbBlockIterator_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("start", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbBlockIterator_3(SwigDirectorMethodstart);
      if (SwigDerivedClassHasMethod("next", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbBlockIterator_4(SwigDirectorMethodnext);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbBlockIterator_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("seek", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbBlockIterator_6(SwigDirectorMethodseek);
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockIterator_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
    }

    /// <summary>
    /// Finds the most specific instance method, public or not, with exactly these parameter types,
    /// and checks whether it is declared below OdDbBlockIterator. For a subclass that overrides
    /// only next, the "next" lookup resolves to the subclass and yields true. The "start" lookup
    /// resolves to OdDbBlockIterator itself and yields false, because a type is not a subclass of
    /// itself.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbBlockIterator));
      return hasDerivedMethod;
    }

    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      // Wraps the incoming class pointer, calls the override, and returns the raw handle of the
      // result; getCPtr turns a null result into a zero pointer.
      return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      // Every managed exception raised by the override goes to native error reporting rather than
      // propagating out of the callback. Any exception outside the OdError types is passed on as
      // its text.
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
      
    }

    private void SwigDirectorMethodstart() {
      try {
        start();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
      
    }

    private IntPtr SwigDirectorMethodnext() {
      // The lambda lets each catch block end with a rethrow after reporting. Every path then
      // either returns a handle or throws, as a callback with a return value requires.
      return new Func<IntPtr>(() => {
        try {
          // Only the raw pointer of the object id returned by next goes back to native code; the
          // managed wrapper is not passed on.
          HandleRef handle = OdDbObjectId.getCPtr(next());
          return handle.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }
).Invoke();
    }

    private IntPtr SwigDirectorMethodid() {
      return new Func<IntPtr>(() => {
        try {
          // Follows the same pattern as the next callback: return the raw id pointer, or report
          // and rethrow any exception.
          HandleRef handle = OdDbObjectId.getCPtr(id());
          return handle.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }
).Invoke();
    }

    private bool SwigDirectorMethodseek(IntPtr objectId) {
      // Wraps the incoming id pointer in a new OdDbObjectId constructed with true and returns the
      // override's boolean unchanged.
      return seek(new OdDbObjectId(objectId, true));
    }

    /// <summary>
    /// These parameter lists feed the reflection lookup and must match the override signatures
    /// exactly: queryX takes an OdRxClass, copyFrom an OdRxObject and seek an OdDbObjectId, while
    /// isA, start, next and id take none.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };

    private static Type[] swigMethodTypes1 = new Type[]{};

    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };

    private static Type[] swigMethodTypes3 = new Type[]{};

    private static Type[] swigMethodTypes4 = new Type[]{};

    private static Type[] swigMethodTypes5 = new Type[]{};

    private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbObjectId) };

  }
}
