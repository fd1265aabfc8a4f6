/*
 * Exposes a native cylinder-shaped markup tessellation buffer to managed code: its base radius,
 * top radius and height are read one at a time as floats and set together through setCylinder,
 * whose integer status comes back as an OdResult. Every native call is followed by a check that
 * rethrows an exception the native side left pending. The parameterless constructor is protected,
 * so outside code gets instances from createObject, cast or the pointer constructor. Subclasses
 * built through the parameterless constructor get director callbacks for any queryX, isA or
 * copyFrom override, which reflection detects and which then also decides the native entry points
 * queryX and isA use.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using Runtime = System.Runtime;
using reflection = System.Reflection;
using Helpers = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers;

namespace QUALENIX.Prc.OdPrcModule {

  public class OdPrcMarkupTessBufCylinder : OdPrcMarkupTessBuf {
    /// <summary>
    /// Pointer to the cylinder view of the native object, kept apart from the upcast pointer the
    /// base class stores.
    /// </summary>
    private HandleRef swigCPtr;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrcMarkupTessBufCylinder(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdPrcMarkupTessBufCylinder obj) {
      // Null maps to a zero handle, which native calls receive as a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Deletes the native cylinder only while this wrapper owns it; clearing swigCMemOwn before the
    /// delete makes a second Dispose skip it, and the handle is zeroed whether or not this wrapper
    /// owned the object.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OdPrcModule_GlobalsPINVOKE.delete_OdPrcMarkupTessBufCylinder(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Protected, so only subclasses construct this way; the steps run in order: create the native
    /// object, rethrow any pending error, connect directors to the new pointer, then register the
    /// delegates with DelegateHolder.
    /// </summary>
    protected OdPrcMarkupTessBufCylinder() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMarkupTessBufCylinder(), true) {
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcMarkupTessBufCylinder>(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public new static OdPrcMarkupTessBufCylinder cast(OdRxObject pObj) {
      // Passes true for the first flag, as createObject does, while desc, isA and queryX pass
      // false.
      OdPrcMarkupTessBufCylinder ret = Helpers.GetRXObject<OdPrcMarkupTessBufCylinder>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_cast(OdRxObject.getCPtr(pObj)), true, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static OdRxClass desc() {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_desc(), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      // A managed isA override would be reached again through the director if the plain native isA
      // were called, so the explicit entry point, which runs only the native implementation, is
      // used in that case.
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_isASwigExplicitOdPrcMarkupTessBufCylinder(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_isA(swigCPtr)), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxObject queryX(OdRxClass protocolClass) {
      // The override check here picks the native entry point, as in isA, so queryX does not call
      // itself through the director.
      OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_queryXSwigExplicitOdPrcMarkupTessBufCylinder(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdPrcMarkupTessBufCylinder createObject() {
      // Does not connect directors, so overrides of a subclass are not wired up for objects made
      // here.
      OdPrcMarkupTessBufCylinder ret = Helpers.GetRXObject<OdPrcMarkupTessBufCylinder>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_createObject(), true, true);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public float getBaseRadius() {
      // Each getter asks the native object on every call; the wrapper keeps no copy of the values.
      float ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_getBaseRadius(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public float getTopRadius() {
      float ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_getTopRadius(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public float getHeight() {
      float ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_getHeight(swigCPtr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdResult setCylinder(float baseRadius, float topRadius, float height) {
      // The three values go to native code in a single call, and its integer status is cast
      // straight to OdResult, so callers must inspect the returned value and not rely only on an
      // exception for values the native side rejects.
      int ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_setCylinder(swigCPtr, baseRadius, topRadius, height);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    protected new static string getRealClassName(global::System.IntPtr ptr) {
      // Static and taking a raw pointer, so it needs no wrapper instance to name the native class.
      string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_getRealClassName(ptr);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Methods without a subclass override keep a null delegate, and director_connect receives that
    /// null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdPrcMarkupTessBufCylinder_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdPrcMarkupTessBufCylinder_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdPrcMarkupTessBufCylinder_2(SwigDirectorMethodcopyFrom);
      OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTessBufCylinder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
    }

    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // The lookup returns the most-derived method with exactly these parameter types. Example: a
      // subclass overriding isA makes the method found be its own isA, whose declaring type is a
      // subclass of OdPrcMarkupTessBufCylinder, so the result is true; without that override the
      // method is declared here and the result is false.
      reflection::MethodInfo methodInfo = this.GetType().GetMethod(methodName, reflection::BindingFlags.Public | reflection::BindingFlags.NonPublic | reflection::BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMarkupTessBufCylinder));
      return hasDerivedMethod;
    }

    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      // Native-to-managed bridge: wraps the class pointer without ownership, calls the managed
      // queryX, and returns the raw handle of the result.
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    private global::System.IntPtr SwigDirectorMethodisA() {
      // Native-to-managed bridge for isA, returning the raw handle of the class descriptor.
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Keeps managed exceptions from crossing into native code: Od errors are rethrown natively as
    /// error objects, and anything else is rethrown natively as its ToString text.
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
    /// Signatures follow the native callbacks for queryX, isA and copyFrom, numbered 0 to 2 like
    /// the fields and type arrays below.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdPrcMarkupTessBufCylinder_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdPrcMarkupTessBufCylinder_1();
    public delegate void SwigDelegateOdPrcMarkupTessBufCylinder_2(global::System.IntPtr pSource);

    private SwigDelegateOdPrcMarkupTessBufCylinder_0 swigDelegate0;
    private SwigDelegateOdPrcMarkupTessBufCylinder_1 swigDelegate1;
    private SwigDelegateOdPrcMarkupTessBufCylinder_2 swigDelegate2;
    /// <summary>
    /// Exact parameter lists for the reflection lookup; a mismatch with the override's signature
    /// means the override is not found.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
    private object locker = new object();
  }

}
