/*
 * Wraps a native markup tessellation object, carrying label, behaviour, code, text and coordinate
 * arrays, behind a managed class whose calls each go to a native entry point and then rethrow any
 * exception the native side left pending. The class holds a handle to the native object and frees
 * it on disposal only when it owns that object. When a subclass overrides queryX, isA, copyFrom,
 * prcOut, prcIn or prcType, the protected constructor registers delegates with the native object.
 * Native code can then call back into those overrides, while the wrapper's own methods use
 * separate explicit entry points to avoid looping back into the override.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdPrcMarkupTess : OdPrcBaseTessData {
  /// <summary>
  /// Handle to the native object, kept separate from the base class handle because the base
  /// receives the upcast pointer. Disposal sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The six delegate fields keep the delegates given to native code referenced for as long as this
  /// wrapper lives. Each one stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcMarkupTess_0 swigDelegate0;
  private SwigDelegateOdPrcMarkupTess_1 swigDelegate1;
  private SwigDelegateOdPrcMarkupTess_2 swigDelegate2;
  private SwigDelegateOdPrcMarkupTess_3 swigDelegate3;
  private SwigDelegateOdPrcMarkupTess_4 swigDelegate4;
  private SwigDelegateOdPrcMarkupTess_5 swigDelegate5;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMarkupTess(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as given, not upcast, so calls specific to this class receive the exact
    // native address.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMarkupTess obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The handle is zeroed after the first call, so a second Dispose skips the delete. The
      // native object is deleted only if this wrapper owns it, and ownership is cleared before the
      // delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcMarkupTess(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a native object was deleted here, so the base wrapper always releases
      // its own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-exception check runs before
  /// the director hookup, so a failed native construction throws before any callbacks are
  /// registered.
  /// </summary>
  protected OdPrcMarkupTess() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMarkupTess(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mmgr = MemoryManager.GetMemoryManager();
    mmgr.GetCurrentTransaction();
  }

  public virtual uint prcType() {
    // If a subclass overrides prcType, the explicit entry point runs this class's native
    // implementation directly. That way a subclass calling base.prcType() is not routed through
    // the director back into its own override.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_prcTypeSwigExplicitOdPrcMarkupTess(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdPrcMarkupTess cast(OdRxObject pObj) {
    OdPrcMarkupTess ret = Helpers.GetRXObject<OdPrcMarkupTess>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_cast(OdRxObject.getCPtr(pObj)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_desc(), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Follows the same override check as prcType, using the parameterless signature in
    // swigMethodTypes1.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_isASwigExplicitOdPrcMarkupTess(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_isA(swigCPtr)), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Looks up the override with the signature in swigMethodTypes0, which takes a single OdRxClass
    // parameter.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_queryXSwigExplicitOdPrcMarkupTess(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcMarkupTess createObject() {
    OdPrcMarkupTess ret = Helpers.GetRXObject<OdPrcMarkupTess>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_createObject());
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Chooses the explicit or virtual native call in the same way as prcType, so that a subclass's
    // base.prcOut call reaches the native writer.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_prcOutSwigExplicitOdPrcMarkupTess(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_prcInSwigExplicitOdPrcMarkupTess(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdUInt32Array codes() {
    // The native array is wrapped with the ownership flag false. The same applies to text and
    // coordinates.
    OdUInt32Array ret = new OdUInt32Array(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_codes__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdStringArray text() {
    OdStringArray ret = new OdStringArray(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_text__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdFloatArray coordinates() {
    OdFloatArray ret = new OdFloatArray(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_coordinates__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLabel(string label) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_setLabel(swigCPtr, label);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string label() {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_label(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBehaviour(sbyte behaviour) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_setBehaviour(swigCPtr, behaviour);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public sbyte behaviour() {
    sbyte ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_behaviour(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult getOdPrcMarkupTessBuf(ref OdPrcMarkupTessBuf pMkpTessBuf, OdPrcFileStructure pFs) {
    // ptr0 is passed by reference and may be replaced by native code. cPtr0 keeps the original
    // value so the finally block can tell whether it changed.
    IntPtr ptr0 = ((object)pMkpTessBuf == null ? IntPtr.Zero : OdPrcMarkupTessBuf.getCPtr((OdPrcMarkupTessBuf)pMkpTessBuf).Handle), cPtr0 = (IntPtr) ptr0;
    try {
      OdResult ret = (OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_getOdPrcMarkupTessBuf(swigCPtr, ref ptr0, OdPrcFileStructure.getCPtr(pFs));
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // This writes the pointer back to the caller's reference even when an exception is thrown.
      // If native code set it to zero, the caller gets null. If it changed from, say, address A to
      // B, a new wrapper for B is created. If it is unchanged, the caller's existing wrapper is
      // kept.
      if (ptr0 == IntPtr.Zero) pMkpTessBuf = null;
      else if (ptr0 != cPtr0) pMkpTessBuf = Helpers.GetRXObject<OdPrcMarkupTessBuf>(ptr0);
    }
  }

  public OdResult setFromOdPrcMarkupTessBuf(OdPrcMarkupTessBuf pMkpTessBuf, ref OdPrcFileStructure pFs) {
    // Uses the same in/out pointer pattern as getOdPrcMarkupTessBuf, but here the file structure
    // is the argument that native code may replace.
    IntPtr ptr0 = ((object)pFs == null ? IntPtr.Zero : OdPrcFileStructure.getCPtr((OdPrcFileStructure)pFs).Handle), cPtr0 = (IntPtr) ptr0;
    try {
      OdResult ret = (OdResult)OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_setFromOdPrcMarkupTessBuf(swigCPtr, OdPrcMarkupTessBuf.getCPtr(pMkpTessBuf), ref ptr0);
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (ptr0 == IntPtr.Zero) pFs = null;
      else if (ptr0 != cPtr0) pFs = Helpers.GetRXObject<OdPrcFileStructure>(ptr0);
    }
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper and hides the base class's version of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setcodes(OdUInt32Array value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_setcodes(swigCPtr, OdUInt32Array.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Each delegate is created only when a subclass declares the method. Otherwise the field stays
    // null, which leaves that slot unconnected in the native connect call.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMarkupTess_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMarkupTess_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMarkupTess_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcMarkupTess_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcMarkupTess_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcMarkupTess_5(SwigDirectorMethodprcType);
    // All six delegates are passed in a fixed order, 0 to 5, which must match the native parameter
    // order. Null entries are passed as well.
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupTess_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up an instance method of any visibility with exactly the given parameter types on the
    // runtime type.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a subclass that overrides prcType, the method found is declared on the subclass, so the
    // result is true. For a plain OdPrcMarkupTess the declaring type is OdPrcMarkupTess itself.
    // IsSubclassOf returns false for the same type, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMarkupTess));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native pointer, calls the managed override, and hands back the raw handle
    // of the result, or zero if the result is null.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Any managed exception is caught here and re-raised on the native side, so none propagates
    // out of a callback invoked from native code.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The specific OdError kinds are caught before the general OdError and Exception handlers.
      // Any other exception reaches native code only as its ToString text.
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // Wraps the native filer and forwards it to the managed prcOut, translating exceptions the
      // same way as copyFrom.
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      // Wraps the native filer and forwards it to the managed prcIn, with the same exception
      // translation.
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // This callback has no try/catch, unlike the copyFrom, prcOut and prcIn callbacks.
    return prcType();
  }

  /// <summary>
  /// Native-callable signatures for the six director slots, indexed to match the delegate fields
  /// and swigMethodTypes arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMarkupTess_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcMarkupTess_1();
  public delegate void SwigDelegateOdPrcMarkupTess_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcMarkupTess_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcMarkupTess_4(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcMarkupTess_5();

  /// <summary>
  /// Parameter signatures used to find overrides by reflection, one per director slot. Slots 1 and
  /// 5 are empty for the parameterless isA and prcType. Slots 3 and 4 are identical because prcOut
  /// and prcIn take the same parameter.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
}

}
