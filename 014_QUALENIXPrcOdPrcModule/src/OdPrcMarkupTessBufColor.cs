/*
 * Wraps a native color markup tessellation buffer so managed code can read and replace its RGB
 * color through P/Invoke calls, and every call is followed by a check that rethrows an exception
 * the native side left pending. An instance either adopts an existing native pointer or is built
 * by createObject or the public constructor. Only the constructor connects director callbacks, so
 * native code can call a managed subclass's queryX, isA or copyFrom override. Reflection decides
 * for each of these methods whether a subclass overrides it, and that answer picks both the
 * delegate wiring and the native entry point that queryX and isA call.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using Runtime = System.Runtime;
using reflection = System.Reflection;
using Helpers = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers;

namespace QUALENIX.Prc.OdPrcModule {

  public class OdPrcMarkupTessBufColor : OdPrcMarkupTessBuf {
    /// <summary>
    /// Pointer to this class's own view of the native object; the base class is given the upcast
    /// pointer instead, which need not be the same address.
    /// </summary>
    private HandleRef swigCPtr;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrcMarkupTessBufColor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufColor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdPrcMarkupTessBufColor obj) {
      // A null wrapper yields a zero handle, so native calls receive a null pointer instead of a
      // NullReferenceException being thrown here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The native object is deleted only when this wrapper owns it, and the ownership flag is
    /// cleared first so a repeated Dispose cannot delete it twice; the handle is zeroed in both
    /// cases before the base class releases its own state.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OdPrcModule_GlobalsPINVOKE.delete_OdPrcMarkupTessBufColor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public new static OdPrcMarkupTessBufColor cast(OdRxObject pObj) {
      OdPrcMarkupTessBufColor ret = Helpers.GetRXObject<OdPrcMarkupTessBufColor>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufColor_cast(OdRxObject.getCPtr(pObj)), true, true);
      // Native errors are recorded during the call and rethrown here as managed exceptions.
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufColor_desc(), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      // When a subclass overrides isA, the plain native isA would dispatch through the director
      // back into that override and loop, so the explicit entry point, which runs only the native
      // implementation, is chosen instead.
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufColor_isASwigExplicitOdPrcMarkupTessBufColor(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufColor_isA(swigCPtr)), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxObject queryX(OdRxClass protocolClass) {
      // Same choice as in isA: with a managed override present, the explicit native entry point
      // prevents queryX from calling itself through the director.
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufColor_queryXSwigExplicitOdPrcMarkupTessBufColor(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufColor_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdPrcRgbColor getColor() {
      // The wrapper is built with false for memory ownership, so disposing the returned color does
      // not delete the native color.
      OdPrcRgbColor ret = new OdPrcRgbColor(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufColor_getColor(swigCPtr), false);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setColor(OdPrcRgbColor color) {
      OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufColor_setColor(swigCPtr, OdPrcRgbColor.getCPtr(color));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    protected new static string getRealClassName(global::System.IntPtr ptr) {
      // Static and working on a raw pointer, so it can report the native class name without a
      // wrapper instance.
      string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufColor_getRealClassName(ptr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdPrcMarkupTessBufColor createObject() {
      // Unlike the public constructor, this path never calls SwigDirectorConnect, so no managed
      // overrides are wired to the native object.
      OdPrcMarkupTessBufColor ret = Helpers.GetRXObject<OdPrcMarkupTessBufColor>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufColor_createObject(), true, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native object must exist and no exception may be pending before directors are connected
    /// to its pointer; the delegates are then registered with DelegateHolder.
    /// </summary>
    public OdPrcMarkupTessBufColor() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMarkupTessBufColor(), true) {
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcMarkupTessBufColor>(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// A delegate is created only for a method a subclass overrides; the others stay null and are
    /// handed to director_connect as null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdPrcMarkupTessBufColor_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdPrcMarkupTessBufColor_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdPrcMarkupTessBufColor_2(SwigDirectorMethodcopyFrom);
      OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufColor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
    }

    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Finds the most-derived public or non-public instance method with exactly these parameter
      // types; its declaring type is a subclass only when an override exists below this class.
      // Example: for a plain OdPrcMarkupTessBufColor, isA is declared by this class itself, which
      // is not a subclass of itself, so the result is false.
      reflection::MethodInfo methodInfo = this.GetType().GetMethod(methodName, reflection::BindingFlags.Public | reflection::BindingFlags.NonPublic | reflection::BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMarkupTessBufColor));
      return hasDerivedMethod;
    }

    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      // Called from native code: wraps the incoming class pointer without taking ownership, runs
      // the managed queryX and hands back the raw handle of the result.
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Managed exceptions must not unwind into native code, so each one is turned into a native
    /// error: Od error types keep their error object, and any other exception is passed on as its
    /// text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Indices 0, 1 and 2 stand for queryX, isA and copyFrom, and the delegate fields and type
    /// arrays below use the same numbering.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdPrcMarkupTessBufColor_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdPrcMarkupTessBufColor_1();
    public delegate void SwigDelegateOdPrcMarkupTessBufColor_2(global::System.IntPtr pSource);

    private SwigDelegateOdPrcMarkupTessBufColor_0 swigDelegate0;
    private SwigDelegateOdPrcMarkupTessBufColor_1 swigDelegate1;
    private SwigDelegateOdPrcMarkupTessBufColor_2 swigDelegate2;
    /// <summary>
    /// Parameter lists for the reflection lookup; each must match its method's signature exactly
    /// for the override to be found.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
    private object locker = new object();
  }

}
