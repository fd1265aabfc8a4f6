/*
 * Exposes a native PRC texture-application object to .NET, where each public method forwards to an
 * OdPrcModule_GlobalsPINVOKE entry point with the wrapped native handle and then rethrows any
 * exception the native side left pending. The public constructor wraps an existing pointer. The
 * protected constructor creates a new native object and connects director callbacks so that a C#
 * subclass can override the virtual members. For each virtual, reflection decides whether a
 * subclass overrides it; if so, a delegate is registered with native code and the managed call
 * goes to the explicit native entry instead of the virtual one. Disposal deletes the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcTextureApplication : OdPrcMaterial {
  /// <summary>
  /// Handle to the native object, used as the first argument of every entry point below and reset
  /// to IntPtr.Zero by Dispose. The HandleRef also keeps this wrapper reachable for the duration of
  /// each P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable virtual, numbered like swigMethodTypes and the delegate types at the
  /// end of the class. Each stays null unless a subclass overrides that method. Keeping the
  /// delegates in fields stops the garbage collector from reclaiming them while native code still
  /// holds the function pointers made from them.
  /// </summary>
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_0 swigDelegate0;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_1 swigDelegate1;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_2 swigDelegate2;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_3 swigDelegate3;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_4 swigDelegate4;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_5 swigDelegate5;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_6 swigDelegate6;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_7 swigDelegate7;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_8 swigDelegate8;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_9 swigDelegate9;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_10 swigDelegate10;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_11 swigDelegate11;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_12 swigDelegate12;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_13 swigDelegate13;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_14 swigDelegate14;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_15 swigDelegate15;
  private OdPrcTextureApplication.SwigDelegateOdPrcTextureApplication_16 swigDelegate16;
  object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base
  /// class receives the pointer converted by the upcast entry point, while swigCPtr keeps the
  /// unconverted one for this class's own entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcTextureApplication(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null wrapper reaches native code as a null pointer. For
  /// example, SwigDirectorMethodisA hands IntPtr.Zero back to native code when an override of isA
  /// returns null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcTextureApplication obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the wrapper so two concurrent Dispose calls cannot both delete the native object. The
  /// ownership flag is cleared before delete runs and the handle is zeroed afterwards, so a second
  /// call finds a zero handle and goes straight to base.Dispose. A wrapper built with cMemoryOwn
  /// false only forgets its handle and never deletes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcTextureApplication(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object and passes true for ownership, so Dispose will delete it. The
  /// pending-exception check runs before SwigDirectorConnect, so a failed native construction
  /// throws before any callbacks are registered. The reflection inside SwigDirectorConnect uses
  /// GetType(), so it already sees the most derived type even though it runs from this constructor.
  /// </summary>
  protected OdPrcTextureApplication() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcTextureApplication(), true) {
        if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        SwigDirectorConnect();
        // Receives the wrapper right after connecting, when the delegate fields that were created
        // are already set.
        QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
        memoryManager.GetCurrentTransaction();
    }

  /// <summary>
  /// Pattern shared by every overridden virtual here: if a subclass overrides prcType, the explicit
  /// native entry is called. That entry runs this class's native implementation without virtual
  /// dispatch, so a base.prcType() call from the override does not come back through the director
  /// into the override again. Otherwise the ordinary virtual entry is used.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_prcTypeSwigExplicitOdPrcTextureApplication(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the argument's handle (zero for null) to the native cast entry and wraps whatever
  /// pointer comes back through Helpers.GetRXObject.
  /// </summary>
  public static OdPrcTextureApplication cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcTextureApplication ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcTextureApplication>(OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the class descriptor is obtained without an instance, unlike isA below.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the instance rather than the type; with the director connected, a subclass override of
  /// isA decides the answer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_isASwigExplicitOdPrcTextureApplication(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both entry points receive the protocol class as a handle; a null protocolClass arrives as a
  /// zero handle through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_queryXSwigExplicitOdPrcTextureApplication(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the object through the native factory entry rather than through the protected
  /// constructor, and wraps the result with Helpers.GetRXObject.
  /// </summary>
  public static OdPrcTextureApplication createObject() {
    OdPrcTextureApplication ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcTextureApplication>(OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serialises through the given compressed filer. A native failure surfaces as a managed
  /// exception through the pending check after the call.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_prcOutSwigExplicitOdPrcTextureApplication(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reading counterpart of prcOut, split between the explicit and virtual entries in the same way.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_prcInSwigExplicitOdPrcTextureApplication(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-virtual, so it skips the override check and always calls the single native setter.
  /// </summary>
  public void setTextureDefinitionID(OdPrcObjectId texture_definitionID) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_setTextureDefinitionID(swigCPtr, OdPrcObjectId.getCPtr(texture_definitionID));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new OdPrcObjectId with true for ownership, so two
  /// calls yield two separate wrappers, each of which is disposed independently.
  /// </summary>
  public OdPrcObjectId getTextureDefinitionID() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_getTextureDefinitionID(swigCPtr), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual setter; getMaterialGenericID reads the value back.
  /// </summary>
  public void setMaterialGenericID(OdPrcObjectId material_genericID) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_setMaterialGenericID(swigCPtr, OdPrcObjectId.getCPtr(material_genericID));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh owning OdPrcObjectId wrapper on every call, as getTextureDefinitionID does.
  /// </summary>
  public OdPrcObjectId getMaterialGenericID() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_getMaterialGenericID(swigCPtr), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the id that getNextTextureID returns; like the other setters, it is passed by handle,
  /// with a null argument becoming a zero handle.
  /// </summary>
  public void setNextTextureID(OdPrcObjectId next_textureID) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_setNextTextureID(swigCPtr, OdPrcObjectId.getCPtr(next_textureID));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh owning OdPrcObjectId wrapper on every call.
  /// </summary>
  public OdPrcObjectId getNextTextureID() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_getNextTextureID(swigCPtr), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is passed unchanged as an unsigned value, with no range check on the managed side;
  /// uvCoordinatesIndex returns it.
  /// </summary>
  public void setUVCoordinatesIndex(uint UV_coordinates_index) {
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_setUVCoordinatesIndex(swigCPtr, UV_coordinates_index);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint uvCoordinatesIndex() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_uvCoordinatesIndex(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned color in a new OdCmEntityColor with ownership set to true, choosing the
  /// explicit entry when a subclass overrides getTrueColor.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor getTrueColor() {
    QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor ret = new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor((SwigDerivedClassHasMethod("getTrueColor", swigMethodTypes16) ? OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_getTrueColorSwigExplicitOdPrcTextureApplication(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_getTrueColor(swigCPtr)), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected drawable hook. The traits handle is passed through, and the native uint result is
  /// returned unchanged.
  /// </summary>
  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8) ? OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_subSetAttributesSwigExplicitOdPrcTextureApplication(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits)) : OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be queried for a native object before any wrapper
  /// for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for the virtuals that a subclass overrides and hands all seventeen slots
  /// to director_connect, with null in the rest. For example, a subclass overriding only prcOut and
  /// prcIn gets swigDelegate13 and swigDelegate14, and the other fifteen slots stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcTextureApplication_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcTextureApplication_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcTextureApplication_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcTextureApplication_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcTextureApplication_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcTextureApplication_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcTextureApplication_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcTextureApplication_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcTextureApplication_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcTextureApplication_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcTextureApplication_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcTextureApplication_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcTextureApplication_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcTextureApplication_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcTextureApplication_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcTextureApplication_15(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("getTrueColor", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdPrcTextureApplication_16(SwigDirectorMethodgetTrueColor);
    // Arguments are matched to native virtuals by position, so their order must follow the
    // numbering shared with swigMethodTypes and the delegate types.
    OdPrcModule_GlobalsPINVOKE.OdPrcTextureApplication_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with the exact parameter types on the runtime
  /// type, and reports whether its declaring type is a strict subclass of OdPrcTextureApplication.
  /// For a plain OdPrcTextureApplication the method is declared here or in a base class, giving
  /// false. For class T : OdPrcTextureApplication that overrides prcType, GetMethod returns
  /// T.prcType, giving true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var method = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    var derived = method.DeclaringType.IsSubclassOf(typeof(OdPrcTextureApplication));
    return derived;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer without taking ownership flags as true,
  /// calls the virtual queryX so that the override runs, and returns the raw handle of the result,
  /// which is zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor chosen by the override, or zero if it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception. OdError-family exceptions are forwarded through
  /// throw_native_OdError, and any other exception goes through throw_native_exception_string with
  /// its text, so none escapes this callback as a managed exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside a lambda so that this value-returning callback can use the same
  /// handlers as the void ones. Each handler forwards the error and then rethrows, which gives
  /// every path of the lambda either a value or a throw, as the compiler requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => { try { HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()); return tmp.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { OdPrcModule_Globals.throw_native_OdError(ex); throw ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { OdPrcModule_Globals.throw_native_OdError(ex); throw ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { OdPrcModule_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { OdPrcModule_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }))();
  }

  /// <summary>
  /// Wraps the cache pointer and forwards errors exactly as SwigDirectorMethodcopyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the override's cache object, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer and returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr pTraits) {
    return this.subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(pTraits, false, false));
  }

  /// <summary>
  /// Wraps the world-draw pointer and returns the override's bool result.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return this.subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and forwards any exception through the native error helpers.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Takes the same kind of pointer as subViewportDraw but returns the override's flags.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless, so it simply returns the override's flags.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the native filer pointer and calls prcOut, so a subclass override performs the write;
  /// errors are forwarded as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      this.prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same as SwigDirectorMethodprcOut for reading.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      this.prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      OdPrcModule_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      OdPrcModule_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's type code unchanged.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return this.prcType();
  }

  /// <summary>
  /// Same lambda wrapping as SwigDirectorMethodid, applied to the handle of the returned color.
  /// </summary>
  private IntPtr SwigDirectorMethodgetTrueColor() {
    return ((Func<IntPtr>)(() => { try { HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(this.getTrueColor()); return tmp.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { OdPrcModule_Globals.throw_native_OdError(ex); throw ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { OdPrcModule_Globals.throw_native_OdError(ex); throw ex; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { OdPrcModule_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { OdPrcModule_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }))();
  }

  /// <summary>
  /// Parameter type lists for the reflection lookups, indexed like the delegates; an empty array
  /// selects the parameterless overload. Entries 10 and 11 share a type, as do 13 and 14, because
  /// the method names already tell them apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
  private static Type[] swigMethodTypes16 = new Type[] {  };

  /// <summary>
  /// Native-facing callback signatures, in which objects cross as IntPtr; the director methods
  /// above match them one for one.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcTextureApplication_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcTextureApplication_1();
  public delegate void SwigDelegateOdPrcTextureApplication_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcTextureApplication_3();
  public delegate bool SwigDelegateOdPrcTextureApplication_4();
  public delegate IntPtr SwigDelegateOdPrcTextureApplication_5();
  public delegate void SwigDelegateOdPrcTextureApplication_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcTextureApplication_7();
  public delegate uint SwigDelegateOdPrcTextureApplication_8(IntPtr pTraits);
  public delegate bool SwigDelegateOdPrcTextureApplication_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcTextureApplication_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcTextureApplication_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcTextureApplication_12();
  public delegate void SwigDelegateOdPrcTextureApplication_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcTextureApplication_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcTextureApplication_15();
  public delegate IntPtr SwigDelegateOdPrcTextureApplication_16();
}

}
