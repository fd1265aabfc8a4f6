namespace QUALENIX.Prc.OdPrcModule {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdPrcDottingPattern : OdPrcFillPattern {
  /// <summary>
  /// Holds the native pointer typed as this class. The base class gets the upcast pointer instead.
  /// Wrapping it in a HandleRef keeps this managed object reachable for the length of each native
  /// call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /** \details
    Constructor for the class.
    
    <group Other_Classes>
  */
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcDottingPattern(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor receives the upcast pointer and the ownership flag. This field keeps
    // the unconverted pointer, so every native entry point declared for this class gets the
    // pointer type it expects. The swigCMemOwn flag read in Dispose is inherited from the base,
    // which stores cMemoryOwn.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcDottingPattern obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than
    // this method throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The whole release sequence runs under one lock, including the base class release. Concurrent
    // Dispose calls therefore cannot both see a non-zero handle and delete the native object
    // twice.
    lock(this) {
      // A zero handle means the native object was already released or was never attached, so only
      // the base release runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If the delete re-enters Dispose, the
          // second pass finds no ownership and skips a second delete.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcDottingPattern(swigCPtr);
        }
        // The pointer is cleared even when this wrapper never owned the object. Later calls then
        // pass a null pointer instead of one whose lifetime this wrapper does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /** \details
    Default constructor for the class.
    
    <group Other_Classes>
  */
  protected OdPrcDottingPattern() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcDottingPattern(), true) {
    // The protected constructor creates an owned native object for subclasses. After each native
    // call the wrapper checks for a pending exception, which holds a native error, and throws it
    // here. Every wrapper method below repeats this check right after its native call.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting the callbacks must follow creation of the native object, because swigCPtr has to
    // be set before it is passed to director_connect.
    SwigDirectorConnect();
    // Native code keeps only function pointers to the callback delegates. The delegates must
    // therefore stay reachable for as long as native code may call them, which is why this
    // instance is handed to the holder right after they are created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcDottingPattern>(this);
    var memMan = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memMan.GetCurrentTransaction();
  }

  /** \details
  Returns the type of p3D become PRC object (OdPrcObject::kDottingPattern).

  <group OdPrc_Classes>
  */
  public override uint prcType() {
    // When a subclass overrides prcType, the explicit entry point runs the native implementation
    // of this class directly. Suppose an override calls base.prcType() and the virtual entry were
    // used instead. Native dispatch would go back through the callback to
    // SwigDirectorMethodprcType, then to the override again, and recurse without end.
    uint ret = SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_prcTypeSwigExplicitOdPrcDottingPattern(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** \details
  Performs safe typecast of OdRxObject object to OdPrcDottingPattern instance. If the pObj object is not based on OdPrcDottingPattern class, returns NULL.

  <group OdPrc_Classes>
  */
  new public static OdPrcDottingPattern cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // A null pObj becomes a zero handle through getCPtr. The native cast therefore receives a null
    // pointer, and the result comes from whatever pointer the native cast returns.
    OdPrcDottingPattern ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcDottingPattern>(OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** \details
  Returns the pointer to class descriptor of OdPrcDottingPattern class.

  <group OdPrc_Classes>
  */
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // This is static and needs no instance. Because it is declared with new,
    // OdPrcDottingPattern.desc() returns this class's descriptor while the base class's desc()
    // stays reachable through the base type.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** \details
  Returns the pointer to class descriptor of OdPrcDottingPattern class.

  <group OdPrc_Classes>
  */
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Unlike desc, this is virtual per instance and uses the same override-aware dispatch as
    // prcType. A subclass that overrides isA gets its own result, and a call to base.isA() inside
    // that override does not loop back.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_isASwigExplicitOdPrcDottingPattern(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** \details
  Returns the protocol extensions object that corresponds to specified protocol extensions object.

  <group OdPrc_Classes>
  */
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // A null protocolClass is passed on as a zero handle. The same override check picks between
    // the explicit and the virtual native entry, so base.queryX() inside an override reaches the
    // native implementation.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_queryXSwigExplicitOdPrcDottingPattern(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** \details
  Creates a new OdPrcDottingPattern entity.

  <group OdPrc_Classes>
  */
  public static OdPrcDottingPattern createObject() {
    // This is the public way to obtain an instance, since the parameterless constructor is
    // protected. The native side creates the object, and the first flag is true here, as it is in
    // cast.
    OdPrcDottingPattern ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcDottingPattern>(OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** \details
  Writes symbol properties to PRC file.

  <group OdPrc_Classes>
  */
  public override void prcOut(OdPrcCompressedFiler pStream) {
    // The dispatch matches prcType, so an override of prcOut can call base.prcOut() to write this
    // class's native data without recursion. A null stream reaches native code as a null pointer.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_prcOutSwigExplicitOdPrcDottingPattern(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /** \details
  Reads symbol properties form PRC file.

  <group OdPrc_Classes>
  */
  public override void prcIn(OdPrcCompressedFiler pStream) {
    // This mirrors prcOut for reading. Because the overload is resolved through swigMethodTypes14,
    // only an override with exactly one OdPrcCompressedFiler parameter counts.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_prcInSwigExplicitOdPrcDottingPattern(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /** \details
  Set the dots color.

  <group OdPrc_Classes>
  */
  public void setColor(OdPrcColorIndex color_index) {
    // Each of the four setColor overloads calls its own native entry point. C# picks the overload
    // by argument count and types, so setColor(1, 0, 0) binds to the three-double version and not
    // to this one.
    OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_setColor__SWIG_0(swigCPtr, OdPrcColorIndex.getCPtr(color_index));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /** \details
  Set the dots color.

  <group OdPrc_Classes>
  */
  public void setColor() {
    // The argument-free overload passes only the object pointer. The resulting color is decided
    // entirely on the native side.
    OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_setColor__SWIG_1(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /** \details
  Returns the dots color index.

  <group OdPrc_Classes>
  */
  public OdPrcColorIndex color() {
    // The returned wrapper is built with the ownership flag set to true, the same flag this
    // class's own constructor takes. Disposing it releases its native object, which differs from
    // getTrueColor, whose wrapper is built with false.
    OdPrcColorIndex ret = new OdPrcColorIndex(OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_color(swigCPtr), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** \details
  Returns actual dots color as OdPrcRgbColor.

  <group OdPrc_Classes>
  */
  public OdPrcRgbColor getTrueColor() {
    // Because the wrapper is built with false, disposing the returned OdPrcRgbColor does not
    // release the native memory behind it.
    OdPrcRgbColor ret = new OdPrcRgbColor(OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_getTrueColor(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** \details
  Set the dots color with cancellation option for double recording.

  <group OdPrc_Classes>
    This method provides function overload by arguments.
  */
  public void setColor(double r, double g, double b, bool preventDuplication) {
    // The four-argument overload passes the duplication flag through unchanged. The three doubles
    // reach native code without any range check on the managed side.
    OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_setColor__SWIG_2(swigCPtr, r, g, b, preventDuplication);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /** \details
  Set the dots color with cancellation option for double recording.

  <group OdPrc_Classes>
    This method provides function overload by arguments.
  */
  public void setColor(double r, double g, double b) {
    // This overload has its own native entry point and does not forward to the four-argument one.
    // Its duplication behaviour is therefore whatever that entry point does.
    OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_setColor__SWIG_3(swigCPtr, r, g, b);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /** \details
  Set the pitch between dots.

  <group OdPrc_Classes>
  */
  public void setPitch(uint pitch) {
    // Because pitch is a uint, negative values cannot be expressed. Zero is not rejected on the
    // managed side and reaches native code as is.
    OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_setPitch(swigCPtr, pitch);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /** \details
  Returns the pitch between dots.

  <group OdPrc_Classes>
  */
  public uint pitch() {
    uint ret = OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_pitch(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** \details
  Set zigzag option: if true the vertical line pattern in X direction will have pitch x 3, the others x 5. So the pitch will behave like zigzag. If zigzag set to false (default), the dots distribution will be uniform.

  <group OdPrc_Classes>
  */
  public void setZigzag(bool zigzag) {
    // The flag goes straight to native code. zigzag() reads it back from the native object rather
    // than from a managed copy.
    OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_setZigzag(swigCPtr, zigzag);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /** \details
  Returns zigzag parameter.

  <group OdPrc_Classes>
  */
  public bool zigzag() {
    bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_zigzag(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** \details
  Returns the name of real class along by pointer to object of OdPrcObject class.
  
  <group OdPrc_Classes> 
  */
  protected static new string getRealClassName(System.IntPtr ptr) {
    // This takes a raw pointer instead of a wrapper, so it can report the native class of an
    // object before any wrapper exists for it. Declaring it with new hides the base class's
    // version for calls made through this type.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches the native signature of one overridable virtual. The index N ties
  /// together SwigDelegateOdPrcDottingPattern_N, swigDelegateN, swigMethodTypesN and the argument
  /// position in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcDottingPattern_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcDottingPattern_1();
  public delegate void SwigDelegateOdPrcDottingPattern_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcDottingPattern_3();
  public delegate bool SwigDelegateOdPrcDottingPattern_4();
  public delegate IntPtr SwigDelegateOdPrcDottingPattern_5();
  public delegate void SwigDelegateOdPrcDottingPattern_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcDottingPattern_7();
  public delegate uint SwigDelegateOdPrcDottingPattern_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcDottingPattern_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcDottingPattern_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcDottingPattern_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcDottingPattern_12();
  public delegate void SwigDelegateOdPrcDottingPattern_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcDottingPattern_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcDottingPattern_15();

  /// <summary>
  /// These fields keep the delegates handed to native code referenced by this instance. A field
  /// stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcDottingPattern_0 swigDelegate0;
  private SwigDelegateOdPrcDottingPattern_1 swigDelegate1;
  private SwigDelegateOdPrcDottingPattern_2 swigDelegate2;
  private SwigDelegateOdPrcDottingPattern_3 swigDelegate3;
  private SwigDelegateOdPrcDottingPattern_4 swigDelegate4;
  private SwigDelegateOdPrcDottingPattern_5 swigDelegate5;
  private SwigDelegateOdPrcDottingPattern_6 swigDelegate6;
  private SwigDelegateOdPrcDottingPattern_7 swigDelegate7;
  private SwigDelegateOdPrcDottingPattern_8 swigDelegate8;
  private SwigDelegateOdPrcDottingPattern_9 swigDelegate9;
  private SwigDelegateOdPrcDottingPattern_10 swigDelegate10;
  private SwigDelegateOdPrcDottingPattern_11 swigDelegate11;
  private SwigDelegateOdPrcDottingPattern_12 swigDelegate12;
  private SwigDelegateOdPrcDottingPattern_13 swigDelegate13;
  private SwigDelegateOdPrcDottingPattern_14 swigDelegate14;
  private SwigDelegateOdPrcDottingPattern_15 swigDelegate15;

  private void SwigDirectorConnect() {
    // Only a method that a subclass overrides gets a delegate. For a plain OdPrcDottingPattern
    // every check is false, so all sixteen slots are passed as null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcDottingPattern_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcDottingPattern_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcDottingPattern_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcDottingPattern_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcDottingPattern_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcDottingPattern_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcDottingPattern_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcDottingPattern_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcDottingPattern_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcDottingPattern_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcDottingPattern_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcDottingPattern_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcDottingPattern_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcDottingPattern_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcDottingPattern_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcDottingPattern_15(SwigDirectorMethodprcType);
    // The arguments must follow the index order from 0 to 15, because the native side assigns each
    // callback by its position.
    OdPrcModule_GlobalsPINVOKE.OdPrcDottingPattern_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType() returns the runtime subclass. The lookup matches public or non-public instance
    // methods with exactly the listed parameter types, so the Type arrays must match the
    // overridable signatures precisely.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a subclass MyPattern that overrides prcType, DeclaringType is MyPattern, which is a
    // subclass of this class, so the result is true. Without an override, DeclaringType is
    // OdPrcDottingPattern or a base type, and IsSubclassOf returns false for both. This reflection
    // lookup runs on every call to prcType, isA, queryX, prcIn and prcOut.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcDottingPattern));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // A callback turns the native pointer into a wrapper, calls the virtual method, which reaches
    // the override, and returns the raw handle. A null result becomes IntPtr.Zero through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not unwind through native frames. The three library error types are
  /// therefore handed back as native errors, and any other exception is passed on as its ToString()
  /// text. Nothing is rethrown because the method returns void.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The delegate returns int, so the value from drawableType() is passed to native code as its
    // integer value.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      // Each catch block must end with throw, because a method that returns a value needs every
      // path to either return or throw. The rethrow comes after the native error has been
      // recorded.
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // A null pGsNode is wrapped as it is, and setGsNode gets whatever wrapper GetRXObject builds
      // for a zero pointer.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    // Unlike the void callbacks, this one and the two draw callbacks that return values have no
    // catch blocks. An exception from the override propagates out of the callback unconverted.
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// The result of the override is returned to native code without conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // The native stream pointer is wrapped with both flags false before the override runs.
      // Errors are converted the same way as in SwigDirectorMethodcopyFrom.
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // This calls the virtual prcType, so it reaches the subclass override. That is why the managed
    // prcType must use the explicit native entry whenever an override exists.
    return prcType();
  }

  // Cached method type arrays
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// An empty array makes GetMethod match only the parameterless overload of the named method.
  /// These arrays are static and shared by all instances, so they must never be modified.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw)};
  /// <summary>
  /// The arrays at indexes 10 and 11 hold the same type because both viewport-draw methods take one
  /// OdGiViewportDraw parameter. The method name passed alongside tells them apart.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes12 = new Type[]{};
  /// <summary>
  /// The arrays at indexes 13 and 14 are equal for the same reason, and prcOut and prcIn are told
  /// apart only by name.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdPrcCompressedFiler)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(OdPrcCompressedFiler)};
  private static Type[] swigMethodTypes15 = new Type[]{};

}

}
