/*
 * Wraps a native PRC object that carries graphics data, such as its graphics block, style id,
 * layer index, behaviour bits and material. The wrapper keeps two native pointers: the raw one in
 * swigCPtr and an upcast one handed to the base class. After each native call, any pending native
 * exception is rethrown in C#. Subclasses that override virtual members are wired into native
 * dispatch: the protected constructor detects overrides by reflection and registers delegates that
 * native code calls back through the SwigDirectorMethod* trampolines.
 */
namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.Runtime.InteropServices;

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Managed peer of a native object. Native virtual calls reach C# overrides only through the
/// delegates registered in SwigDirectorConnect.
/// </summary>
public class OdPrcBaseWithGraphics : OdPrcReferencedBase {
  /// <summary>
  /// Raw native pointer for this exact type. The base class holds the upcast pointer, which may
  /// differ under multiple inheritance. It is set to zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is true, Dispose deletes the native object.
  /// The base receives the upcast pointer so that its own native calls see the correct subobject
  /// address.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcBaseWithGraphics(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a null wrapper a zero handle, so passing null into a native call passes a null pointer
  /// rather than throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcBaseWithGraphics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that concurrent Dispose calls cannot both delete the native object.
  /// The base Dispose still runs when the handle is already zero, so every level releases its own
  /// state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a second Dispose, or the base
          // Dispose, sees no ownership and never frees the same pointer twice.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcBaseWithGraphics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Callback signatures that native code uses to reach C# overrides. The number N in each name
  /// matches swigDelegateN, swigMethodTypesN and the argument position in the connect call. Enum
  /// and object results cross as int and IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcBaseWithGraphics_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcBaseWithGraphics_1();
  public delegate void SwigDelegateOdPrcBaseWithGraphics_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcBaseWithGraphics_3();
  public delegate bool SwigDelegateOdPrcBaseWithGraphics_4();
  public delegate IntPtr SwigDelegateOdPrcBaseWithGraphics_5();
  public delegate void SwigDelegateOdPrcBaseWithGraphics_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcBaseWithGraphics_7();
  public delegate uint SwigDelegateOdPrcBaseWithGraphics_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcBaseWithGraphics_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcBaseWithGraphics_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcBaseWithGraphics_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcBaseWithGraphics_12();
  public delegate void SwigDelegateOdPrcBaseWithGraphics_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcBaseWithGraphics_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcBaseWithGraphics_15();

  /// <summary>
  /// These fields keep each registered delegate referenced for as long as this object lives. Native
  /// code holds only a function pointer, so the garbage collector cannot see that reference. A
  /// delegate stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcBaseWithGraphics_0 swigDelegate0;
  private SwigDelegateOdPrcBaseWithGraphics_1 swigDelegate1;
  private SwigDelegateOdPrcBaseWithGraphics_2 swigDelegate2;
  private SwigDelegateOdPrcBaseWithGraphics_3 swigDelegate3;
  private SwigDelegateOdPrcBaseWithGraphics_4 swigDelegate4;
  private SwigDelegateOdPrcBaseWithGraphics_5 swigDelegate5;
  private SwigDelegateOdPrcBaseWithGraphics_6 swigDelegate6;
  private SwigDelegateOdPrcBaseWithGraphics_7 swigDelegate7;
  private SwigDelegateOdPrcBaseWithGraphics_8 swigDelegate8;
  private SwigDelegateOdPrcBaseWithGraphics_9 swigDelegate9;
  private SwigDelegateOdPrcBaseWithGraphics_10 swigDelegate10;
  private SwigDelegateOdPrcBaseWithGraphics_11 swigDelegate11;
  private SwigDelegateOdPrcBaseWithGraphics_12 swigDelegate12;
  private SwigDelegateOdPrcBaseWithGraphics_13 swigDelegate13;
  private SwigDelegateOdPrcBaseWithGraphics_14 swigDelegate14;
  private SwigDelegateOdPrcBaseWithGraphics_15 swigDelegate15;
  private object locker = new object();
    
  /// <summary>
  /// Used only by subclasses. It creates a new native object that this wrapper owns. The
  /// pending-exception check runs before any director wiring, so a failed construction never
  /// registers callbacks.
  /// </summary>
  protected OdPrcBaseWithGraphics() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcBaseWithGraphics(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting must follow construction, because it needs swigCPtr. It must also come before
    // this instance is handed on, so that overrides are active from then on.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the result. Any native failure raised
  /// during the cast surfaces here as a C# exception.
  /// </summary>
  new static public OdPrcBaseWithGraphics cast(OdRxObject pObj) {
    OdPrcBaseWithGraphics ret = Helpers.GetRXObject<OdPrcBaseWithGraphics>(OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new static public OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicitly qualified native entry is called, which runs
  /// this class's own implementation. The plain entry would dispatch through the director back into
  /// the C# override and recurse without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_isASwigExplicitOdPrcBaseWithGraphics(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the two native entries by the same override check as isA. The protocolClass
  /// handle is passed through unchanged.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_queryXSwigExplicitOdPrcBaseWithGraphics(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the native factory, not through the protected
  /// constructor. No director callbacks are connected for it.
  /// </summary>
  new static public OdPrcBaseWithGraphics createObject() {
    OdPrcBaseWithGraphics ret = Helpers.GetRXObject<OdPrcBaseWithGraphics>(OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serializes to the compressed PRC stream. A subclass override that calls base.prcOut lands here
  /// and takes the explicit path, so it does not loop back through the director.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_prcOutSwigExplicitOdPrcBaseWithGraphics(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads from the compressed PRC stream. It uses the same explicit-versus-plain choice as prcOut,
  /// for the same recursion reason.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_prcInSwigExplicitOdPrcBaseWithGraphics(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its native object, so disposing it never deletes the
  /// graphics block held by this object.
  /// </summary>
  public OdPrcGraphics graphics() {
    OdPrcGraphics ret = new OdPrcGraphics(OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_graphics__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wrapper is created without ownership, like the result of graphics().
  /// </summary>
  public OdPrcObjectId styleId() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_styleId__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLayerIndex(uint layer_index) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_setLayerIndex(swigCPtr, layer_index);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint layerIndex() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_layerIndex(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 16-bit value is passed to native code as is. This wrapper applies no masking or
  /// validation.
  /// </summary>
  public void setBehaviourBitField(ushort behaviour_bit_field) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_setBehaviourBitField(swigCPtr, behaviour_bit_field);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort behaviourBitField() {
    ushort ret = OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_behaviourBitField(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call receives the caller's rgb wrapper as its argument. The bool comes straight
  /// from native code.
  /// </summary>
  public bool getTrueColor(OdCmEntityColor rgb) {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_getTrueColor(swigCPtr, OdCmEntityColor.getCPtr(rgb));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike styleId, the returned id wrapper owns its native object, which Dispose will delete. The
  /// caller should dispose it when done.
  /// </summary>
  public OdPrcObjectId getMaterial() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_getMaterial(swigCPtr), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and takes a raw pointer instead of a wrapper, so it can be called before any managed
  /// wrapper for that pointer exists.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handle of value to the native setter. This object does not keep the managed
  /// wrapper.
  /// </summary>
  public void setgraphics(OdPrcGraphics value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_setgraphics(swigCPtr, OdPrcGraphics.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setstyleId(OdPrcObjectId value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_setstyleId(swigCPtr, OdPrcObjectId.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Registers a delegate for each of the sixteen virtual methods that the runtime type overrides
  /// and leaves the rest null. For example, a subclass that overrides only prcOut registers
  /// swigDelegate13, and the other fifteen stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcBaseWithGraphics_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcBaseWithGraphics_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcBaseWithGraphics_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcBaseWithGraphics_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcBaseWithGraphics_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcBaseWithGraphics_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcBaseWithGraphics_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcBaseWithGraphics_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcBaseWithGraphics_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcBaseWithGraphics_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcBaseWithGraphics_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcBaseWithGraphics_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcBaseWithGraphics_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcBaseWithGraphics_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcBaseWithGraphics_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcBaseWithGraphics_15(SwigDirectorMethodprcType);
    // Argument order must match the numbering of the delegates exactly. Shifting one argument
    // would route native calls to the wrong C# method.
    OdPrcModule_GlobalsPINVOKE.OdPrcBaseWithGraphics_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up an instance method, public or non-public, by name and exact parameter types. The
  /// result is true only when the method is declared in a strict subclass of this class. For a
  /// plain OdPrcBaseWithGraphics the declaring type is this class, and IsSubclassOf of the same
  /// type is false. For class Foo overriding prcIn(OdPrcCompressedFiler), the declaring type is
  /// Foo, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcBaseWithGraphics));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming raw pointer, calls the C# override and returns the handle of its result. A
  /// null result gives a zero handle when OdRxObject.getCPtr follows the pattern shown here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not unwind through native frames, so each one is handed to the native error
  /// mechanism. The two specific OdError-family cases are tested before OdError, and any other
  /// exception travels as its string form.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (OdEdOtherInput exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (OdError exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int, because the callback signature crosses the boundary as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// A value-returning lambda has to end every catch path with a return or a throw. Each handler
  /// therefore rethrows after reporting the error to native code. The success path returns the
  /// handle of the stub from id().
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => { try { OdDbStub stub = id(); return OdDbStub.getCPtr(stub).Handle; } catch (OdEdEmptyInput exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);throw exc; } catch (OdEdOtherInput exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);throw exc; } catch (OdError exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);throw exc; } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());throw e; } } )();
  }

  /// <summary>
  /// Wraps the native cache pointer, then passes it to the C# override. Errors are translated the
  /// same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (OdEdOtherInput exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (OdError exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer and returns the override's flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(wd, false, false));
  }

  /// <summary>
  /// The void draw callback reports errors to native code, and they do not propagate in C#.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    } catch (OdEdEmptyInput exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (OdEdOtherInput exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (OdError exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Native code calls this when it serializes an overriding subclass. The filer wrapper is built
  /// around the incoming pointer, and errors are handed back to native code.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (OdEdOtherInput exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (OdError exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The mirror of the prcOut callback, used for reading. It translates errors the same way.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (OdEdOtherInput exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (OdError exc) {
      OdPrcModule_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's type code unchanged.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Parameter signatures for the override lookup, one per delegate number. An empty array matches
  /// only a parameterless overload. A subclass method whose parameter types differ, even through a
  /// base type, is not detected as an override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
}
}
