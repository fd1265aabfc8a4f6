/*
 * Wraps a native PRC file-structure geometry object for managed code and lets managed subclasses
 * override its virtual methods. For each call from managed code, a native entry point is chosen:
 * the explicit entry when a subclass overrides the method, otherwise the virtual one. Any native
 * error left pending is then rethrown. For a subclass, the protected constructor creates an owned
 * native object and connects delegates for each overridden method, so native virtual calls come
 * back into the managed overrides through the private director methods. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.ComponentModel;
using global::QUALENIX.Kernel.TD_RootIntegrated;

public class OdPrcFileStructureGeometry : OdPrcBase {
  /// <summary>
  /// Raw pointer to the native object, held in a HandleRef so this wrapper stays reachable for the
  /// length of each native call. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate type per native virtual that can be routed back to managed code. Object arguments
  /// and results travel as raw pointers, which the director methods below turn into wrappers or
  /// back into pointers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcFileStructureGeometry_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcFileStructureGeometry_1();
  public delegate void SwigDelegateOdPrcFileStructureGeometry_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcFileStructureGeometry_3();
  public delegate bool SwigDelegateOdPrcFileStructureGeometry_4();
  public delegate IntPtr SwigDelegateOdPrcFileStructureGeometry_5();
  public delegate void SwigDelegateOdPrcFileStructureGeometry_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcFileStructureGeometry_7();
  public delegate uint SwigDelegateOdPrcFileStructureGeometry_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcFileStructureGeometry_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcFileStructureGeometry_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcFileStructureGeometry_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcFileStructureGeometry_12();
  public delegate void SwigDelegateOdPrcFileStructureGeometry_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcFileStructureGeometry_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcFileStructureGeometry_15();

  /// <summary>
  /// These are kept in fields because native code holds only function pointers to them. Without a
  /// managed reference, the garbage collector could reclaim a delegate that native code still
  /// calls. Each field stays null when the subclass does not override the matching method.
  /// </summary>
  SwigDelegateOdPrcFileStructureGeometry_0 swigDelegate0;
  SwigDelegateOdPrcFileStructureGeometry_1 swigDelegate1;
  SwigDelegateOdPrcFileStructureGeometry_2 swigDelegate2;
  SwigDelegateOdPrcFileStructureGeometry_3 swigDelegate3;
  SwigDelegateOdPrcFileStructureGeometry_4 swigDelegate4;
  SwigDelegateOdPrcFileStructureGeometry_5 swigDelegate5;
  SwigDelegateOdPrcFileStructureGeometry_6 swigDelegate6;
  SwigDelegateOdPrcFileStructureGeometry_7 swigDelegate7;
  SwigDelegateOdPrcFileStructureGeometry_8 swigDelegate8;
  SwigDelegateOdPrcFileStructureGeometry_9 swigDelegate9;
  SwigDelegateOdPrcFileStructureGeometry_10 swigDelegate10;
  SwigDelegateOdPrcFileStructureGeometry_11 swigDelegate11;
  SwigDelegateOdPrcFileStructureGeometry_12 swigDelegate12;
  SwigDelegateOdPrcFileStructureGeometry_13 swigDelegate13;
  SwigDelegateOdPrcFileStructureGeometry_14 swigDelegate14;
  SwigDelegateOdPrcFileStructureGeometry_15 swigDelegate15;

  /// <summary>
  /// The base receives the pointer converted to its own native type by the upcast call, while this
  /// class keeps the unconverted pointer for its own entry points. cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcFileStructureGeometry(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcFileStructureGeometry obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // the call throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  object locker = new object();

  /// <summary>
  /// Locks on the instance so two concurrent disposals cannot both reach the delete. The ownership
  /// flag is cleared before deleting, and the handle is zeroed whether or not this wrapper owned
  /// it, so a repeated Dispose goes straight to the base call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcFileStructureGeometry(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Only managed subclasses can use this constructor. It creates a new native object and passes
  /// its ownership to this wrapper. The pending-exception check runs right after creation, so a
  /// native failure surfaces before any delegates are connected.
  /// </summary>
  protected OdPrcFileStructureGeometry() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcFileStructureGeometry(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    {var _ = typeof(OdPrcFileStructureGeometry) != GetType();}
    // Runs only after the chained constructor has set swigCPtr, because the connect call hands
    // that pointer to native code.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager memMgr = MemoryManager.GetMemoryManager();
    memMgr.GetCurrentTransaction();
  }
  public override uint prcType() {
    // Example: in a subclass that overrides prcType, a call to base.prcType() arrives here with
    // the check true. The explicit entry then runs, so native code does not route the call back
    // into the override, which would recurse without end.
    uint result = SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_prcTypeSwigExplicitOdPrcFileStructureGeometry(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_prcType(swigCPtr);
    // A native failure is recorded as pending instead of being thrown across the boundary, and
    // this line turns it into a managed exception. The same check follows every native call in
    // this class.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static OdPrcFileStructureGeometry cast(OdRxObject pObj) {
    // Asks native code for the pointer viewed as this type, then maps that pointer to a managed
    // wrapper through Helpers.GetRXObject.
    OdPrcFileStructureGeometry ret = Helpers.GetRXObject<OdPrcFileStructureGeometry>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Static, so it gives the description for the type itself, unlike isA, which is resolved per
    // instance and may be overridden.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_isASwigExplicitOdPrcFileStructureGeometry(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // A null protocolClass reaches native code as a zero pointer through getCPtr.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_queryXSwigExplicitOdPrcFileStructureGeometry(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcFileStructureGeometry createObject() {
    // The object comes from the native factory rather than from the protected constructor, so that
    // constructor's director setup is not part of this path.
    OdPrcFileStructureGeometry ret = Helpers.GetRXObject<OdPrcFileStructureGeometry>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes this object through the given compressed filer. The explicit or virtual entry is
    // chosen by the same rule as in prcType.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_prcOutSwigExplicitOdPrcFileStructureGeometry(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads this object from the given compressed filer, with the entry chosen as in prcOut.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_prcInSwigExplicitOdPrcFileStructureGeometry(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcFileStructureExactGeometry fileStructureExactGeometry() {
    // The wrapper is created with cMemoryOwn false, so disposing it never deletes the native
    // sub-object. Its lifetime follows the native object behind this wrapper.
    OdPrcFileStructureExactGeometry ret = new OdPrcFileStructureExactGeometry(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_fileStructureExactGeometry__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcUserData userData() {
    // Uses the same non-owning wrapping as fileStructureExactGeometry.
    OdPrcUserData ret = new OdPrcUserData(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_userData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static, so it queries native code by raw pointer without needing a wrapper instance.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Indexes 0 to 15 line up across method name, type array, delegate type and field. Null slots
    // are passed in the connect call too, one for each method the subclass leaves alone.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcFileStructureGeometry_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcFileStructureGeometry_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcFileStructureGeometry_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcFileStructureGeometry_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcFileStructureGeometry_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcFileStructureGeometry_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcFileStructureGeometry_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcFileStructureGeometry_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcFileStructureGeometry_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcFileStructureGeometry_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcFileStructureGeometry_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcFileStructureGeometry_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcFileStructureGeometry_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcFileStructureGeometry_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcFileStructureGeometry_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcFileStructureGeometry_15(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureGeometry_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Finds the most-derived instance method with exactly the given parameter types, public or
    // not, and reports whether it is declared in a subclass. Example: for class G :
    // OdPrcFileStructureGeometry overriding prcIn(OdPrcCompressedFiler), GetMethod returns G.prcIn
    // and G is a subclass, so the result is true. For a plain OdPrcFileStructureGeometry, the
    // declaring type is this class or a base, which IsSubclassOf does not count, so the result is
    // false.
    return 
       GetType().GetMethod(methodName, 
                           global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, 
                           null, 
                           methodTypes, 
                           null).DeclaringType.IsSubclassOf(typeof(OdPrcFileStructureGeometry));
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls this when it forwards queryX. The raw argument is wrapped without
    // ownership, the override runs, and the result goes back as a raw pointer, which is zero when
    // the override returns null.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Each catch hands the exception to native code instead of letting it unwind through native
    // frames. The specific error kinds precede OdError, since C# rejects a clause placed after one
    // that catches its base type. Exception catches the rest and passes only its text.
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The result is cast to int because the delegate carries it to native code as a plain integer.
    int ret = (int)drawableType();
    return ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Each catch reports the exception to native code and then rethrows. A value-returning lambda
    // path must end in a return or a throw, so the throw after each forwarding call is what lets
    // this compile.
    Func<IntPtr> ret = new Func<IntPtr>(() => {
      try {
        HandleRef __ref = OdDbStub.getCPtr(id());
        return __ref.Handle;
      }
      catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
      }
      catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
      }
      catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
      }
      catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      throw e;
      }
    });
    return ret();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // Exceptions are forwarded as in copyFrom. The cache object is wrapped without ownership.
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // A null cache goes back to native code as a zero pointer.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    // The traits pointer is wrapped without ownership, and the returned flags pass back unchanged.
    return subSetAttributes(Helpers.GetRXObject<OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    // The draw context is wrapped without ownership, and the override's boolean result is returned
    // to native code as is.
    return subWorldDraw(Helpers.GetRXObject<OdGiWorldDraw>(wd, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    // Exceptions from the override are forwarded to native code as in copyFrom.
    try {
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }
    catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The viewport context is wrapped without ownership, and the flags go back unchanged.
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    // Reached when native code serializes through a managed override. The filer is wrapped without
    // ownership, and exceptions are forwarded as in copyFrom.
    try {
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    // The reading counterpart of the prcOut director method, with the same wrapping and exception
    // forwarding.
    try {
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // Returns the override's value to native code unchanged.
    uint ret = prcType();
    return ret;
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookup, where an empty array selects the
  /// parameterless overload. Arrays 10 and 11 both hold OdGiViewportDraw, and the method name
  /// passed alongside tells them apart.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };
}

}
