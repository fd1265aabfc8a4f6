/*
 * Exposes a native raster image definition object to managed code as an OdDbObject subclass whose
 * virtual members subclasses may override. Calls go to native code through
 * TD_DbCoreIntegrated_GlobalsPINVOKE with the address in swigCPtr, and a native error left in
 * SWIGPendingException is then rethrown as a managed exception. For virtual members,
 * SwigDerivedClassHasMethod uses reflection and a signature from a swigMethodTypes array to see
 * whether the runtime type declares an override, choosing a SwigExplicit entry point if so.
 * Native-to-managed calls arrive through the private SwigDirectorMethod callbacks, which
 * SwigDirectorConnect passes to native code as delegates held in the swigDelegate fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  /// <summary>
  /// Members come in four groups that share one numbering: the SwigDirectorMethod callbacks, the
  /// SwigDelegateOdDbRasterImageDef_N delegate types with their swigDelegateN fields, and the
  /// swigMethodTypesN signature arrays. Slot N in each group describes the same overload, so adding
  /// or removing an override point means renumbering all of them together.
  /// </summary>
  public class OdDbRasterImageDef : OdDbObject {
    /// <summary>
    /// Native address of this object as an OdDbRasterImageDef, paired with this wrapper in a
    /// HandleRef so the wrapper cannot be collected while a P/Invoke call using it is still
    /// running. getCPtr hands it out, and Dispose replaces it with a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// First of the 77 delegate fields, numbered 0 to 76 to match the callback slots. A field is
    /// set only in SwigDirectorConnect and only when the runtime type overrides the matching
    /// method; otherwise it stays null. Holding the delegates in instance fields keeps them
    /// reachable for as long as the wrapper lives, which matters because native code holds the
    /// function pointers made from them.
    /// </summary>
    private SwigDelegateOdDbRasterImageDef_0 swigDelegate0;
    private SwigDelegateOdDbRasterImageDef_1 swigDelegate1;
    private SwigDelegateOdDbRasterImageDef_2 swigDelegate2;
    private SwigDelegateOdDbRasterImageDef_3 swigDelegate3;
    private SwigDelegateOdDbRasterImageDef_4 swigDelegate4;
    private SwigDelegateOdDbRasterImageDef_5 swigDelegate5;
    private SwigDelegateOdDbRasterImageDef_6 swigDelegate6;
    private SwigDelegateOdDbRasterImageDef_7 swigDelegate7;
    private SwigDelegateOdDbRasterImageDef_8 swigDelegate8;
    private SwigDelegateOdDbRasterImageDef_9 swigDelegate9;
    private SwigDelegateOdDbRasterImageDef_10 swigDelegate10;
    private SwigDelegateOdDbRasterImageDef_11 swigDelegate11;
    private SwigDelegateOdDbRasterImageDef_12 swigDelegate12;
    private SwigDelegateOdDbRasterImageDef_13 swigDelegate13;
    private SwigDelegateOdDbRasterImageDef_14 swigDelegate14;
    private SwigDelegateOdDbRasterImageDef_15 swigDelegate15;
    private SwigDelegateOdDbRasterImageDef_16 swigDelegate16;
    private SwigDelegateOdDbRasterImageDef_17 swigDelegate17;
    private SwigDelegateOdDbRasterImageDef_18 swigDelegate18;
    private SwigDelegateOdDbRasterImageDef_19 swigDelegate19;
    private SwigDelegateOdDbRasterImageDef_20 swigDelegate20;
    private SwigDelegateOdDbRasterImageDef_21 swigDelegate21;
    private SwigDelegateOdDbRasterImageDef_22 swigDelegate22;
    private SwigDelegateOdDbRasterImageDef_23 swigDelegate23;
    private SwigDelegateOdDbRasterImageDef_24 swigDelegate24;
    private SwigDelegateOdDbRasterImageDef_25 swigDelegate25;
    private SwigDelegateOdDbRasterImageDef_26 swigDelegate26;
    private SwigDelegateOdDbRasterImageDef_27 swigDelegate27;
    private SwigDelegateOdDbRasterImageDef_28 swigDelegate28;
    private SwigDelegateOdDbRasterImageDef_29 swigDelegate29;
    private SwigDelegateOdDbRasterImageDef_30 swigDelegate30;
    private SwigDelegateOdDbRasterImageDef_31 swigDelegate31;
    private SwigDelegateOdDbRasterImageDef_32 swigDelegate32;
    private SwigDelegateOdDbRasterImageDef_33 swigDelegate33;
    private SwigDelegateOdDbRasterImageDef_34 swigDelegate34;
    private SwigDelegateOdDbRasterImageDef_35 swigDelegate35;
    private SwigDelegateOdDbRasterImageDef_36 swigDelegate36;
    private SwigDelegateOdDbRasterImageDef_37 swigDelegate37;
    private SwigDelegateOdDbRasterImageDef_38 swigDelegate38;
    private SwigDelegateOdDbRasterImageDef_39 swigDelegate39;
    private SwigDelegateOdDbRasterImageDef_40 swigDelegate40;
    private SwigDelegateOdDbRasterImageDef_41 swigDelegate41;
    private SwigDelegateOdDbRasterImageDef_42 swigDelegate42;
    private SwigDelegateOdDbRasterImageDef_43 swigDelegate43;
    private SwigDelegateOdDbRasterImageDef_44 swigDelegate44;
    private SwigDelegateOdDbRasterImageDef_45 swigDelegate45;
    private SwigDelegateOdDbRasterImageDef_46 swigDelegate46;
    private SwigDelegateOdDbRasterImageDef_47 swigDelegate47;
    private SwigDelegateOdDbRasterImageDef_48 swigDelegate48;
    private SwigDelegateOdDbRasterImageDef_49 swigDelegate49;
    private SwigDelegateOdDbRasterImageDef_50 swigDelegate50;
    private SwigDelegateOdDbRasterImageDef_51 swigDelegate51;
    private SwigDelegateOdDbRasterImageDef_52 swigDelegate52;
    private SwigDelegateOdDbRasterImageDef_53 swigDelegate53;
    private SwigDelegateOdDbRasterImageDef_54 swigDelegate54;
    private SwigDelegateOdDbRasterImageDef_55 swigDelegate55;
    private SwigDelegateOdDbRasterImageDef_56 swigDelegate56;
    private SwigDelegateOdDbRasterImageDef_57 swigDelegate57;
    private SwigDelegateOdDbRasterImageDef_58 swigDelegate58;
    private SwigDelegateOdDbRasterImageDef_59 swigDelegate59;
    private SwigDelegateOdDbRasterImageDef_60 swigDelegate60;
    private SwigDelegateOdDbRasterImageDef_61 swigDelegate61;
    private SwigDelegateOdDbRasterImageDef_62 swigDelegate62;
    private SwigDelegateOdDbRasterImageDef_63 swigDelegate63;
    private SwigDelegateOdDbRasterImageDef_64 swigDelegate64;
    private SwigDelegateOdDbRasterImageDef_65 swigDelegate65;
    private SwigDelegateOdDbRasterImageDef_66 swigDelegate66;
    private SwigDelegateOdDbRasterImageDef_67 swigDelegate67;
    private SwigDelegateOdDbRasterImageDef_68 swigDelegate68;
    private SwigDelegateOdDbRasterImageDef_69 swigDelegate69;
    private SwigDelegateOdDbRasterImageDef_70 swigDelegate70;
    private SwigDelegateOdDbRasterImageDef_71 swigDelegate71;
    private SwigDelegateOdDbRasterImageDef_72 swigDelegate72;
    private SwigDelegateOdDbRasterImageDef_73 swigDelegate73;
    private SwigDelegateOdDbRasterImageDef_74 swigDelegate74;
    private SwigDelegateOdDbRasterImageDef_75 swigDelegate75;
    private SwigDelegateOdDbRasterImageDef_76 swigDelegate76;

    public const int kMaxSuggestNameSize = 2049;

    /// <summary>
    /// Wraps an existing native pointer. The base class gets the pointer after
    /// OdDbRasterImageDef_SWIGUpcast, so OdDbObject members address the object as their own type,
    /// and cMemoryOwn decides whether Dispose deletes the native object. The attribute hides the
    /// constructor from editor completion lists.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbRasterImageDef(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_SWIGUpcast(cPtr), cMemoryOwn) {
      // Kept apart from the base pointer because the two addresses may differ; the entry points
      // for this class take the address as passed in, not the upcast one.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this object to native entry points. A null wrapper becomes a
    /// HandleRef holding IntPtr.Zero, so native code receives a null pointer rather than the call
    /// failing here with a NullReferenceException.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbRasterImageDef obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locks on the wrapper so two threads disposing at once cannot both delete the native object.
    /// The object is deleted only if this wrapper owns it, and swigCMemOwn is cleared before the
    /// delete, so a second Dispose finds a zero handle and goes straight to the base call. The
    /// handle is zeroed whether or not the object was owned, and base.Dispose then runs for the
    /// base class's state.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Example: with cMemoryOwn false the delete is skipped and the wrapper only forgets its
          // address, leaving the native object to whoever owns it.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbRasterImageDef(swigCPtr);
          }
          // From here on, instance wrappers pass a zero address to native code, and getCPtr on
          // this object also returns the zero handle.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Converts any RX object to this type through the native cast entry point, then wraps the
    /// result with GetRXObject. A null pObj is sent as a zero address through OdRxObject.getCPtr.
    /// </summary>
    public static OdDbRasterImageDef cast(OdRxObject pObj) {
      OdDbRasterImageDef ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbRasterImageDef>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_cast(OdRxObject.getCPtr(pObj)), true, true);
      // Native failures are not returned as values: the native side records them in
      // SWIGPendingException during the call, and this check rethrows the recorded exception
      // before the result reaches the caller. The same check follows the other wrapper calls
      // below.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static: returns the class descriptor without needing an instance, unlike isA, which reports
    /// the runtime class of one object. GetRXObject gets false as its first flag here, whereas cast
    /// and createObject pass true.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      // Typical dispatch for virtual members. If the runtime type is a subclass that declares isA,
      // this body is reached through base.isA() from the override, and a native virtual call could
      // route back through the director callback into that override again, so the SwigExplicit
      // entry point is used. If no subclass declares it, the plain entry point runs. Example: for
      // a plain OdDbRasterImageDef, SwigDerivedClassHasMethod returns false and
      // OdDbRasterImageDef_isA is called.
      OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_isASwigExplicitOdDbRasterImageDef(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_isA(swigCPtr)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxObject queryX(OdRxClass protocolClass) {
      // Same dispatch as isA; swigMethodTypes0 holds the single OdRxClass parameter, so the
      // reflection lookup finds the queryX(OdRxClass) overload. The returned object is wrapped
      // with GetRXObject, and a null protocolClass goes out as a zero address.
      OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_queryXSwigExplicitOdDbRasterImageDef(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdResult subErase(bool erasing) {
      // The native entry points return an integer status that is cast to OdResult; a non-success
      // code comes back as a value, while an error recorded in SWIGPendingException becomes an
      // exception.
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("subErase", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_subEraseSwigExplicitOdDbRasterImageDef(swigCPtr, erasing) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_subErase(swigCPtr, erasing));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void subHandOverTo(OdDbObject pNewObject) {
      // Void members use an if/else instead of a conditional expression but make the same choice
      // between the SwigExplicit and plain entry points, keyed here on swigMethodTypes14, which
      // lists one OdDbObject parameter.
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_subHandOverToSwigExplicitOdDbRasterImageDef(swigCPtr, OdDbObject.getCPtr(pNewObject)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_subHandOverTo(swigCPtr, OdDbObject.getCPtr(pNewObject));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void subClose() {
      // Parameterless overrides are matched with an empty type array, here swigMethodTypes12, so a
      // subclass method named subClose that takes parameters does not count as an override.
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_subCloseSwigExplicitOdDbRasterImageDef(swigCPtr); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_subClose(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
      // Passes the DWG filer by native address and returns the status the native side reports,
      // cast to OdResult.
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_dwgInFieldsSwigExplicitOdDbRasterImageDef(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      // Has no status to return, so a failure shows up only through the SWIGPendingException
      // check.
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_dwgOutFieldsSwigExplicitOdDbRasterImageDef(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
      // DXF counterpart of dwgInFields, looked up with swigMethodTypes23; dxfInFields_R12 has its
      // own slot 25 with the same parameter type, so overriding one of them does not switch the
      // other.
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_dxfInFieldsSwigExplicitOdDbRasterImageDef(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      // Matched by swigMethodTypes24, one OdDbDxfFiler parameter; the filer's address comes from
      // OdDbDxfFiler.getCPtr.
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_dxfOutFieldsSwigExplicitOdDbRasterImageDef(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual OdResult setSourceFileName(string pathName) {
      // The path string is handed to the PINVOKE declaration as it is, and the native status comes
      // back as OdResult. activeFileName and setActiveFileName below use separate, non-virtual
      // entry points.
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("setSourceFileName", swigMethodTypes61) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_setSourceFileNameSwigExplicitOdDbRasterImageDef(swigCPtr, pathName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_setSourceFileName(swigCPtr, pathName));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual string sourceFileName() {
      // Returns the string the native side produces; a subclass override of this method is reached
      // from native code through slot 62, whose delegate returns the string as LPWStr.
      string ret = (SwigDerivedClassHasMethod("sourceFileName", swigMethodTypes62) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_sourceFileNameSwigExplicitOdDbRasterImageDef(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_sourceFileName(swigCPtr));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdResult load(bool modifyDatabase) {
      // The load overloads go to different native functions, __SWIG_0 with the argument and
      // __SWIG_1 without, so the parameterless form supplies no argument value from managed code.
      // Each overload has its own signature array, 63 and 64, so a subclass overriding only
      // load(bool) switches only this overload to the explicit entry point.
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("load", swigMethodTypes63) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_loadSwigExplicitOdDbRasterImageDef__SWIG_0(swigCPtr, modifyDatabase) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_load__SWIG_0(swigCPtr, modifyDatabase));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdResult load() {
      // Example: a subclass that overrides load() but not load(bool) makes this method call
      // OdDbRasterImageDef_loadSwigExplicitOdDbRasterImageDef__SWIG_1, while load(bool) keeps
      // calling OdDbRasterImageDef_load__SWIG_0.
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("load", swigMethodTypes64) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_loadSwigExplicitOdDbRasterImageDef__SWIG_1(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_load__SWIG_1(swigCPtr));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void unload(bool modifyDatabase) {
      // Same overload split as load, with slots 65 and 66; unload returns nothing, so only the
      // pending-exception check reports a failure.
      if (SwigDerivedClassHasMethod("unload", swigMethodTypes65)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_unloadSwigExplicitOdDbRasterImageDef__SWIG_0(swigCPtr, modifyDatabase); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_unload__SWIG_0(swigCPtr, modifyDatabase);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void unload() {
      // Parameterless form, matched by the empty swigMethodTypes66 and sent to the __SWIG_1 native
      // function.
      if (SwigDerivedClassHasMethod("unload", swigMethodTypes66)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_unloadSwigExplicitOdDbRasterImageDef__SWIG_1(swigCPtr); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_unload__SWIG_1(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool isLoaded() {
      // Boolean query with the usual dispatch; the result is not cached, so each call goes to
      // native code.
      bool ret = (SwigDerivedClassHasMethod("isLoaded", swigMethodTypes67) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_isLoadedSwigExplicitOdDbRasterImageDef(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_isLoaded(swigCPtr));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdGeVector2d size() {
      // The native call returns a pointer that is wrapped in a new OdGeVector2d with true as the
      // second argument, the position this class's own constructor uses for memory ownership; each
      // call therefore yields a separate managed vector.
      OdGeVector2d ret = new OdGeVector2d((SwigDerivedClassHasMethod("size", swigMethodTypes68) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_sizeSwigExplicitOdDbRasterImageDef(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_size(swigCPtr)), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdGeVector2d resolutionMMPerPixel() {
      // Wrapped the same way as size, giving a new OdGeVector2d per call.
      OdGeVector2d ret = new OdGeVector2d((SwigDerivedClassHasMethod("resolutionMMPerPixel", swigMethodTypes69) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_resolutionMMPerPixelSwigExplicitOdDbRasterImageDef(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_resolutionMMPerPixel(swigCPtr)), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdResult setResolutionMMPerPixel(OdGeVector2d arg0) {
      // Sends the vector's native address, taken from OdGeVector2d.getCPtr(arg0).Handle, and
      // returns the native status as OdResult; matched by swigMethodTypes70, one OdGeVector2d
      // parameter.
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("setResolutionMMPerPixel", swigMethodTypes70) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_setResolutionMMPerPixelSwigExplicitOdDbRasterImageDef(swigCPtr, OdGeVector2d.getCPtr(arg0).Handle) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_setResolutionMMPerPixel(swigCPtr, OdGeVector2d.getCPtr(arg0).Handle));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int entityCount(bool pbLocked) {
      // Non-virtual: no reflection check and no SwigExplicit variant, so subclasses cannot
      // redirect it through the callback table. The two overloads go to separate native functions,
      // __SWIG_0 taking pbLocked and __SWIG_1 taking nothing.
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_entityCount__SWIG_0(swigCPtr, pbLocked);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int entityCount() {
      // Parameterless entityCount goes to __SWIG_1; no value for pbLocked is supplied from managed
      // code.
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_entityCount__SWIG_1(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void updateEntities() {
      // Non-virtual and void; a native failure appears only as the rethrown pending exception.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_updateEntities(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual OdGiRasterImage_Units resolutionUnits() {
      // The native integer is cast to OdGiRasterImage_Units without a range check, since a C# enum
      // cast accepts any underlying value.
      OdGiRasterImage_Units ret = (OdGiRasterImage_Units)(SwigDerivedClassHasMethod("resolutionUnits", swigMethodTypes71) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_resolutionUnitsSwigExplicitOdDbRasterImageDef(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_resolutionUnits(swigCPtr));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setResolutionUnits(OdGiRasterImage_Units arg0) {
      // The enum is sent as its int value; a value outside the named members, for example
      // (OdGiRasterImage_Units)99, is passed through unchanged for native code to deal with.
      if (SwigDerivedClassHasMethod("setResolutionUnits", swigMethodTypes72)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_setResolutionUnitsSwigExplicitOdDbRasterImageDef(swigCPtr, ((int)arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_setResolutionUnits(swigCPtr, ((int)arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual OdGiRasterImage image(bool load) {
      // Returns the raster image wrapped with GetRXObject; the load argument goes to the __SWIG_0
      // native function, while image() uses __SWIG_1 without one. Slots 73 and 74 keep the two
      // overloads' override checks apart.
      OdGiRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiRasterImage>((SwigDerivedClassHasMethod("image", swigMethodTypes73) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_imageSwigExplicitOdDbRasterImageDef__SWIG_0(swigCPtr, load) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_image__SWIG_0(swigCPtr, load)), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdGiRasterImage image() {
      // Parameterless image overload; dispatch keyed on the empty swigMethodTypes74.
      OdGiRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiRasterImage>((SwigDerivedClassHasMethod("image", swigMethodTypes74) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_imageSwigExplicitOdDbRasterImageDef__SWIG_1(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_image__SWIG_1(swigCPtr)), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setImage(OdGiRasterImage pImage, bool modifyDatabase) {
      // pImage is passed by native address from OdGiRasterImage.getCPtr; modifyDatabase goes to
      // the __SWIG_0 native function, while setImage(pImage) below calls __SWIG_1 with no flag.
      if (SwigDerivedClassHasMethod("setImage", swigMethodTypes75)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_setImageSwigExplicitOdDbRasterImageDef__SWIG_0(swigCPtr, OdGiRasterImage.getCPtr(pImage), modifyDatabase); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_setImage__SWIG_0(swigCPtr, OdGiRasterImage.getCPtr(pImage), modifyDatabase);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void setImage(OdGiRasterImage pImage) {
      // Single-argument setImage; its own slot 76 decides which entry point runs.
      if (SwigDerivedClassHasMethod("setImage", swigMethodTypes76)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_setImageSwigExplicitOdDbRasterImageDef__SWIG_1(swigCPtr, OdGiRasterImage.getCPtr(pImage)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_setImage__SWIG_1(swigCPtr, OdGiRasterImage.getCPtr(pImage));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static OdDbObjectId createImageDictionary(OdDbDatabase pDb) {
      // Static helper that works on a whole database rather than on one definition. The returned
      // id pointer is wrapped in a new OdDbObjectId with true as its second argument.
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_createImageDictionary(OdDbDatabase.getCPtr(pDb)), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdDbObjectId imageDictionary(OdDbDatabase pDb) {
      // Calls OdDbRasterImageDef_imageDictionary instead of the create variant; the returned id is
      // wrapped the same way as in createImageDictionary.
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_imageDictionary(OdDbDatabase.getCPtr(pDb)), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string dictionaryName() {
      // Static; returns the string the native side supplies, with no object or database argument.
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_dictionaryName();
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string suggestName(OdDbDictionary pImageDictionary, string strFilePath) {
      // Passes the dictionary by native address and the path as a string and returns the native
      // result; no length check against kMaxSuggestNameSize is made on the managed side.
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_suggestName(OdDbDictionary.getCPtr(pImageDictionary), strFilePath);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string activeFileName() {
      // Non-virtual, unlike sourceFileName: there is no director slot for activeFileName or
      // setActiveFileName, so these names are not reached through the callback table.
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_activeFileName(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdResult setActiveFileName(string pPathName) {
      // The native int status is cast straight to OdResult.
      OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_setActiveFileName(swigCPtr, pPathName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static int classVersion() {
      // Static integer from native code, not tied to any instance.
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_classVersion();
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    protected static string getRealClassName(IntPtr ptr) {
      // Takes a raw IntPtr rather than a wrapper and returns the class name the native side
      // reports for that address; protected and static, so subclasses can call it without an
      // instance.
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdDbRasterImageDef createObject() {
      // Factory: native code creates a new object and GetRXObject wraps the returned pointer as
      // OdDbRasterImageDef, with the same flags as cast.
      OdDbRasterImageDef ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbRasterImageDef>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds the callback table. For each slot 0 to 76, a delegate to the matching
    /// SwigDirectorMethod is created only if SwigDerivedClassHasMethod finds an override in a
    /// subclass; the other slots stay null. All 77 fields are then passed positionally to
    /// OdDbRasterImageDef_director_connect, so the slot order here, in the delegate types and in
    /// the swigMethodTypes arrays must stay aligned; a shifted slot would connect a callback to the
    /// wrong native method.
    /// </summary>
    private void SwigDirectorConnect() {
      // Example: for a subclass overriding only queryX(OdRxClass), swigDelegate0 is set and the
      // other 76 fields stay null.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbRasterImageDef_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbRasterImageDef_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbRasterImageDef_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbRasterImageDef_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbRasterImageDef_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbRasterImageDef_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbRasterImageDef_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbRasterImageDef_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbRasterImageDef_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbRasterImageDef_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbRasterImageDef_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbRasterImageDef_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbRasterImageDef_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbRasterImageDef_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbRasterImageDef_14(SwigDirectorMethodsubHandOverTo);
      // The three subSwapIdWith overloads share a name and differ only in parameter count, so
      // slots 15, 16 and 17 are told apart by their type arrays, and each overload is connected on
      // its own.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbRasterImageDef_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbRasterImageDef_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDbRasterImageDef_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDbRasterImageDef_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDbRasterImageDef_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDbRasterImageDef_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDbRasterImageDef_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDbRasterImageDef_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDbRasterImageDef_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDbRasterImageDef_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDbRasterImageDef_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) swigDelegate26 = new SwigDelegateOdDbRasterImageDef_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27)) swigDelegate27 = new SwigDelegateOdDbRasterImageDef_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateOdDbRasterImageDef_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29)) swigDelegate29 = new SwigDelegateOdDbRasterImageDef_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) swigDelegate30 = new SwigDelegateOdDbRasterImageDef_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31)) swigDelegate31 = new SwigDelegateOdDbRasterImageDef_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32)) swigDelegate32 = new SwigDelegateOdDbRasterImageDef_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33)) swigDelegate33 = new SwigDelegateOdDbRasterImageDef_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34)) swigDelegate34 = new SwigDelegateOdDbRasterImageDef_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35)) swigDelegate35 = new SwigDelegateOdDbRasterImageDef_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36)) swigDelegate36 = new SwigDelegateOdDbRasterImageDef_36(SwigDirectorMethodcopied);
      // erased is connected in two forms: with an erasing flag in slot 37 and without it in slot
      // 38.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37)) swigDelegate37 = new SwigDelegateOdDbRasterImageDef_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38)) swigDelegate38 = new SwigDelegateOdDbRasterImageDef_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39)) swigDelegate39 = new SwigDelegateOdDbRasterImageDef_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40)) swigDelegate40 = new SwigDelegateOdDbRasterImageDef_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41)) swigDelegate41 = new SwigDelegateOdDbRasterImageDef_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42)) swigDelegate42 = new SwigDelegateOdDbRasterImageDef_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43)) swigDelegate43 = new SwigDelegateOdDbRasterImageDef_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44)) swigDelegate44 = new SwigDelegateOdDbRasterImageDef_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45)) swigDelegate45 = new SwigDelegateOdDbRasterImageDef_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46)) swigDelegate46 = new SwigDelegateOdDbRasterImageDef_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47)) swigDelegate47 = new SwigDelegateOdDbRasterImageDef_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48)) swigDelegate48 = new SwigDelegateOdDbRasterImageDef_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49)) swigDelegate49 = new SwigDelegateOdDbRasterImageDef_49(SwigDirectorMethodcopyMeFrom);
      // getObjectSaveVersion, decomposeForSave and removeField likewise have two slots each, one
      // per overload.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50)) swigDelegate50 = new SwigDelegateOdDbRasterImageDef_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51)) swigDelegate51 = new SwigDelegateOdDbRasterImageDef_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52)) swigDelegate52 = new SwigDelegateOdDbRasterImageDef_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53)) swigDelegate53 = new SwigDelegateOdDbRasterImageDef_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54)) swigDelegate54 = new SwigDelegateOdDbRasterImageDef_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55)) swigDelegate55 = new SwigDelegateOdDbRasterImageDef_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56)) swigDelegate56 = new SwigDelegateOdDbRasterImageDef_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57)) swigDelegate57 = new SwigDelegateOdDbRasterImageDef_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58)) swigDelegate58 = new SwigDelegateOdDbRasterImageDef_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59)) swigDelegate59 = new SwigDelegateOdDbRasterImageDef_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60)) swigDelegate60 = new SwigDelegateOdDbRasterImageDef_60(SwigDirectorMethodsubGetClassID);
      // Slots 61 to 76 cover the virtual members introduced in this class, from setSourceFileName
      // to the two setImage overloads.
      if (SwigDerivedClassHasMethod("setSourceFileName", swigMethodTypes61)) swigDelegate61 = new SwigDelegateOdDbRasterImageDef_61(SwigDirectorMethodsetSourceFileName);
      if (SwigDerivedClassHasMethod("sourceFileName", swigMethodTypes62)) swigDelegate62 = new SwigDelegateOdDbRasterImageDef_62(SwigDirectorMethodsourceFileName);
      if (SwigDerivedClassHasMethod("load", swigMethodTypes63)) swigDelegate63 = new SwigDelegateOdDbRasterImageDef_63(SwigDirectorMethodload__SWIG_0);
      if (SwigDerivedClassHasMethod("load", swigMethodTypes64)) swigDelegate64 = new SwigDelegateOdDbRasterImageDef_64(SwigDirectorMethodload__SWIG_1);
      if (SwigDerivedClassHasMethod("unload", swigMethodTypes65)) swigDelegate65 = new SwigDelegateOdDbRasterImageDef_65(SwigDirectorMethodunload__SWIG_0);
      if (SwigDerivedClassHasMethod("unload", swigMethodTypes66)) swigDelegate66 = new SwigDelegateOdDbRasterImageDef_66(SwigDirectorMethodunload__SWIG_1);
      if (SwigDerivedClassHasMethod("isLoaded", swigMethodTypes67)) swigDelegate67 = new SwigDelegateOdDbRasterImageDef_67(SwigDirectorMethodisLoaded);
      if (SwigDerivedClassHasMethod("size", swigMethodTypes68)) swigDelegate68 = new SwigDelegateOdDbRasterImageDef_68(SwigDirectorMethodsize);
      if (SwigDerivedClassHasMethod("resolutionMMPerPixel", swigMethodTypes69)) swigDelegate69 = new SwigDelegateOdDbRasterImageDef_69(SwigDirectorMethodresolutionMMPerPixel);
      if (SwigDerivedClassHasMethod("setResolutionMMPerPixel", swigMethodTypes70)) swigDelegate70 = new SwigDelegateOdDbRasterImageDef_70(SwigDirectorMethodsetResolutionMMPerPixel);
      if (SwigDerivedClassHasMethod("resolutionUnits", swigMethodTypes71)) swigDelegate71 = new SwigDelegateOdDbRasterImageDef_71(SwigDirectorMethodresolutionUnits);
      if (SwigDerivedClassHasMethod("setResolutionUnits", swigMethodTypes72)) swigDelegate72 = new SwigDelegateOdDbRasterImageDef_72(SwigDirectorMethodsetResolutionUnits);
      if (SwigDerivedClassHasMethod("image", swigMethodTypes73)) swigDelegate73 = new SwigDelegateOdDbRasterImageDef_73(SwigDirectorMethodimage__SWIG_0);
      if (SwigDerivedClassHasMethod("image", swigMethodTypes74)) swigDelegate74 = new SwigDelegateOdDbRasterImageDef_74(SwigDirectorMethodimage__SWIG_1);
      if (SwigDerivedClassHasMethod("setImage", swigMethodTypes75)) swigDelegate75 = new SwigDelegateOdDbRasterImageDef_75(SwigDirectorMethodsetImage__SWIG_0);
      if (SwigDerivedClassHasMethod("setImage", swigMethodTypes76)) swigDelegate76 = new SwigDelegateOdDbRasterImageDef_76(SwigDirectorMethodsetImage__SWIG_1);
      // Passed in slot order; slots without an override are passed as null fields.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRasterImageDef_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76);
    }

    /// <summary>
    /// Asks reflection whether the runtime type's overload with exactly the parameter types in
    /// methodTypes, public or not, is declared in a strict subclass; IsSubclassOf is false for
    /// OdDbRasterImageDef itself. Example: on a plain OdDbRasterImageDef, isA is declared by
    /// OdDbRasterImageDef, so the result is false; on a subclass overriding isA, DeclaringType is
    /// that subclass and the result is true. A member declared only in a base class such as
    /// OdDbObject also yields false. Every dispatching wrapper call pays for one lookup.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // GetMethod with an explicit Type[] selects a single overload; ref and out parameters match
      // only when the array lists them with MakeByRefType.
      MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
      return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbRasterImageDef));
    }

    /// <summary>
    /// Native-to-managed entry for queryX: the incoming pointer is wrapped with GetRXObject, both
    /// flags false, the virtual queryX runs so a subclass override is reached, and the result's
    /// native address is returned.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the native address of whatever class descriptor the managed isA reports.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void callbacks wrap the call in a catch chain ending at Exception, so every managed
    /// exception is caught here: OdEdEmptyInput, OdEdOtherInput and OdError are handed to
    /// throw_native_OdError, and anything else is reduced to its ToString() text for
    /// throw_native_exception_string. The specific clauses come first because C# uses the first
    /// clause that matches.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Enum result sent to native code as its int value.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    /// <summary>
    /// Returns the managed boolean unchanged.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Value-returning callbacks with a catch chain end each clause with throw; after the
    /// native-error call. C# requires every path of a non-void method to return or throw, and
    /// throw; rethrows the original managed exception if the native-error helper returns.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      try {
        return OdDbStub.getCPtr(id()).Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// Wraps the native cache pointer as OdGsCache before calling the managed setGsNode.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pNode, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the native address of the managed result through OdGsCache.getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer as OdGiViewportDraw and returns the managed flags as uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Flags pass through unchanged as uint.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// The owner id is wrapped in a new OdDbObjectId with true as the second argument, while
    /// subSwapIdWith, addPersistentReactor, removePersistentReactor and objectClosed pass false for
    /// their ids.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The native int is cast to OdDb_OpenMode, and the managed OdResult is cast back to int for
    /// the native caller.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    /// <summary>
    /// The managed subClose runs, reaching any override, with exceptions translated as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the status as int; erasing is passed through as it is.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// Wraps the new object pointer as OdDbObject before calling subHandOverTo.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Three-argument subSwapIdWith form; the other id is wrapped with false as its second
    /// argument.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Two-argument form, connected through slot 16.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Id-only form, connected through slot 17.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A zero audit-info pointer becomes null instead of a wrapper around address zero; a non-zero
    /// one is wrapped in a new OdDbAuditInfo with false as the second argument.
    /// </summary>
    private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the DXF filer and returns the managed status as int.
    /// </summary>
    private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Void DXF output callback with the usual exception translation.
    /// </summary>
    private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the DWG filer pointer and returns the managed status as int.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Counterpart of dwgInFields; void, so errors are reported only through the catch chain.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same shape as the DWG read callback, with the filer wrapped as OdDbDxfFiler.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The R12 variants use their own slots 25 and 26 and the same filer wrapping as the plain DXF
    /// callbacks.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Enum result cast to int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// regappName arrives as a null-terminated UTF-16 string (LPWStr) and is marshalled to a
    /// managed string before the call; the native address of the returned result buffer goes back.
    /// </summary>
    private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Wraps the result buffer as OdResBuf before calling the managed setXData.
    /// </summary>
    private void SwigDirectorMethodsetXData(IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Both native pointers are wrapped, the filer as OdDbDwgFiler and the class as OdRxClass,
    /// before the managed call.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the id with false as the second argument before calling the managed
    /// addPersistentReactor.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the sub-object pointer as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Parameterless callback with the usual exception translation.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// idMap is not a plain object pointer: director_UnpackData splits it into the mapping's
    /// address and an update function. The mapping is wrapped with GetRXObject flags false and
    /// true, unlike the false and false used for the other arguments, and passed by ref so an
    /// override may replace it. The finally block runs after success or a translated exception, so
    /// the update check and the freeing of idMap happen on both paths.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
      IntPtr mappingPtr, updateFunction;
      OdSwigDirectorHelper.director_UnpackData(idMap, out mappingPtr, out updateFunction);
      OdDbIdMapping mapping = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(mappingPtr, false, true);
      try {
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref mapping);
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      } finally {
        // Compares native addresses, not wrapper references, so a new wrapper around the same
        // native mapping triggers no update. Example: an override that assigns a different
        // OdDbIdMapping gives newMappingPtr != mappingPtr and the update function receives the new
        // address; one that leaves mapping alone does not.
        IntPtr newMappingPtr = OdDbIdMapping.getCPtr(mapping).Handle;
        if (mappingPtr != newMappingPtr) {
          OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, newMappingPtr);
        }
        // Frees the packed data after the update check; idMap is not read after this point.
        OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// The original and the new object are both wrapped as OdDbObject before the managed call.
    /// </summary>
    private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// erased with an erasing flag, connected through slot 37.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// erased without the flag, slot 38; overriding only one form leaves the other form's delegate
    /// field null.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// goodbye and the notification callbacks after it (openedForModify, modified, modifyUndone,
    /// modifiedXData, unappended, reappended, modifiedGraphics) share one shape: wrap the object
    /// pointer as OdDbObject, call the managed method, translate exceptions.
    /// </summary>
    private void SwigDirectorMethodgoodbye(IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodified(IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Two pointers, the object and its sub-object, both wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodunappended(IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodreappended(IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Receives an id rather than an object pointer; it is wrapped in a new OdDbObjectId with
    /// false.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The source pointer is wrapped as the general OdRxObject, as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer as OdDbFiler and returns the managed version as int; pMaintVer is handed to
    /// the managed overload as an out argument.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// Filer-only overload, connected through slot 51.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// The native int version is cast to DwgVersion and the replacement id wrapped with false;
    /// exchangeXData goes as an out argument, and the object the managed call returns is sent back
    /// as its native address.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Same as the previous callback with a leading save-format value, cast to OdDb_SaveType.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Both ints are cast to their enums, OdDb_SaveType and DwgVersion, and a zero audit pointer
    /// becomes null as in the audit callback.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the native address of the managed drawable through OdGiDrawable.getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethoddrawable() {
      return OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// fieldName arrives as LPWStr and the field pointer is wrapped as OdDbField; the returned id
    /// goes back as its native address. The throw; after each native-error call keeps every path
    /// ending in a return or a throw, as in the id callback.
    /// </summary>
    private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
      try {
        return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// Id overload: the id is wrapped with true, unlike most id arguments in these callbacks, and
    /// the status is returned as int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Name overload: the name arrives as LPWStr and the id the managed overload returns goes back
    /// as its native address.
    /// </summary>
    private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
      try {
        return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// Wraps the class pointer and returns the native address of the class the managed saveAsClass
    /// returns.
    /// </summary>
    private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
      return OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// pClsid stays a raw IntPtr on both sides, so the override receives the native address itself;
    /// swigMethodTypes60 lists IntPtr for the same reason.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// pathName arrives as LPWStr, and the managed status goes back as int.
    /// </summary>
    private int SwigDirectorMethodsetSourceFileName([MarshalAs(UnmanagedType.LPWStr)] string pathName) {
      return (int)setSourceFileName(pathName);
    }

    /// <summary>
    /// The return attribute makes the marshaller hand the managed string to native code as a
    /// null-terminated UTF-16 buffer; the delegate type for slot 62 carries the same attribute.
    /// </summary>
    [return: MarshalAs(UnmanagedType.LPWStr)]
    private string SwigDirectorMethodsourceFileName() {
      return sourceFileName();
    }

    /// <summary>
    /// load callbacks return the managed status as int, one per overload.
    /// </summary>
    private int SwigDirectorMethodload__SWIG_0(bool modifyDatabase) {
      return (int)load(modifyDatabase);
    }

    private int SwigDirectorMethodload__SWIG_1() {
      return (int)load();
    }

    /// <summary>
    /// unload callbacks are void and so use the catch chain; they are connected through slots 65
    /// and 66.
    /// </summary>
    private void SwigDirectorMethodunload__SWIG_0(bool modifyDatabase) {
      try {
        unload(modifyDatabase);
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodunload__SWIG_1() {
      try {
        unload();
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the managed boolean unchanged.
    /// </summary>
    private bool SwigDirectorMethodisLoaded() {
      return isLoaded();
    }

    /// <summary>
    /// Returns the native address of the OdGeVector2d the managed size returns; each catch clause
    /// ends in throw; so no path leaves the method without a return.
    /// </summary>
    private IntPtr SwigDirectorMethodsize() {
      try {
        return OdGeVector2d.getCPtr(size()).Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// Same shape as the size callback.
    /// </summary>
    private IntPtr SwigDirectorMethodresolutionMMPerPixel() {
      try {
        return OdGeVector2d.getCPtr(resolutionMMPerPixel()).Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }

    /// <summary>
    /// Wraps the incoming vector in a new OdGeVector2d with true as the second argument, as size
    /// does for its native result, before calling the managed setter.
    /// </summary>
    private int SwigDirectorMethodsetResolutionMMPerPixel(IntPtr arg0) {
      return (int)setResolutionMMPerPixel(new OdGeVector2d(arg0, true));
    }

    /// <summary>
    /// Enum result sent as int.
    /// </summary>
    private int SwigDirectorMethodresolutionUnits() {
      return (int)resolutionUnits();
    }

    /// <summary>
    /// The int is cast to OdGiRasterImage_Units without a range check before the managed setter
    /// runs.
    /// </summary>
    private void SwigDirectorMethodsetResolutionUnits(int arg0) {
      try {
        setResolutionUnits((OdGiRasterImage_Units)arg0);
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the native address of the managed image; the load flag passes through unchanged.
    /// </summary>
    private IntPtr SwigDirectorMethodimage__SWIG_0(bool load) {
      return OdGiRasterImage.getCPtr(image(load)).Handle;
    }

    /// <summary>
    /// Parameterless image overload, slot 74.
    /// </summary>
    private IntPtr SwigDirectorMethodimage__SWIG_1() {
      return OdGiRasterImage.getCPtr(image()).Handle;
    }

    /// <summary>
    /// Wraps the image pointer as OdGiRasterImage; modifyDatabase passes through unchanged.
    /// </summary>
    private void SwigDirectorMethodsetImage__SWIG_0(IntPtr pImage, bool modifyDatabase) {
      try {
        setImage(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiRasterImage>(pImage, false, false), modifyDatabase);
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Single-argument setImage, slot 76.
    /// </summary>
    private void SwigDirectorMethodsetImage__SWIG_1(IntPtr pImage) {
      try {
        setImage(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiRasterImage>(pImage, false, false));
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Delegate types fix the native calling signature for each slot: objects travel as IntPtr,
    /// enums and OdResult as int, flag results as uint, strings as LPWStr. Type N pairs with field
    /// swigDelegateN and with the director method connected to it, and the set must match the
    /// parameter order of the native connect call.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_1();
    public delegate void SwigDelegateOdDbRasterImageDef_2(IntPtr pSource);
    public delegate int SwigDelegateOdDbRasterImageDef_3();
    public delegate bool SwigDelegateOdDbRasterImageDef_4();
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_5();
    public delegate void SwigDelegateOdDbRasterImageDef_6(IntPtr pNode);
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_7();
    public delegate uint SwigDelegateOdDbRasterImageDef_8(IntPtr vd);
    public delegate uint SwigDelegateOdDbRasterImageDef_9();
    public delegate void SwigDelegateOdDbRasterImageDef_10(IntPtr ownerId);
    public delegate int SwigDelegateOdDbRasterImageDef_11(int mode);
    public delegate void SwigDelegateOdDbRasterImageDef_12();
    public delegate int SwigDelegateOdDbRasterImageDef_13(bool erasing);
    public delegate void SwigDelegateOdDbRasterImageDef_14(IntPtr pNewObject);
    public delegate void SwigDelegateOdDbRasterImageDef_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbRasterImageDef_16(IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbRasterImageDef_17(IntPtr otherId);
    public delegate void SwigDelegateOdDbRasterImageDef_18(IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbRasterImageDef_19(IntPtr pFiler);
    public delegate void SwigDelegateOdDbRasterImageDef_20(IntPtr pFiler);
    public delegate int SwigDelegateOdDbRasterImageDef_21(IntPtr pFiler);
    public delegate void SwigDelegateOdDbRasterImageDef_22(IntPtr pFiler);
    public delegate int SwigDelegateOdDbRasterImageDef_23(IntPtr pFiler);
    public delegate void SwigDelegateOdDbRasterImageDef_24(IntPtr pFiler);
    public delegate int SwigDelegateOdDbRasterImageDef_25(IntPtr pFiler);
    public delegate void SwigDelegateOdDbRasterImageDef_26(IntPtr pFiler);
    public delegate int SwigDelegateOdDbRasterImageDef_27();
    /// <summary>
    /// String parameters carry MarshalAs LPWStr, matching the same attribute on the
    /// SwigDirectorMethodxData parameter.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbRasterImageDef_29(IntPtr pRb);
    public delegate void SwigDelegateOdDbRasterImageDef_30(IntPtr pUndoFiler, IntPtr pClassObj);
    public delegate void SwigDelegateOdDbRasterImageDef_31(IntPtr objId);
    public delegate void SwigDelegateOdDbRasterImageDef_32(IntPtr objId);
    public delegate void SwigDelegateOdDbRasterImageDef_33(IntPtr pSubObj);
    public delegate void SwigDelegateOdDbRasterImageDef_34();
    public delegate void SwigDelegateOdDbRasterImageDef_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
    public delegate void SwigDelegateOdDbRasterImageDef_36(IntPtr pObject, IntPtr pNewObject);
    public delegate void SwigDelegateOdDbRasterImageDef_37(IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbRasterImageDef_38(IntPtr pObject);
    public delegate void SwigDelegateOdDbRasterImageDef_39(IntPtr pObject);
    public delegate void SwigDelegateOdDbRasterImageDef_40(IntPtr pObject);
    public delegate void SwigDelegateOdDbRasterImageDef_41(IntPtr pObject);
    public delegate void SwigDelegateOdDbRasterImageDef_42(IntPtr pObject, IntPtr pSubObj);
    public delegate void SwigDelegateOdDbRasterImageDef_43(IntPtr pObject);
    public delegate void SwigDelegateOdDbRasterImageDef_44(IntPtr pObject);
    public delegate void SwigDelegateOdDbRasterImageDef_45(IntPtr pObject);
    public delegate void SwigDelegateOdDbRasterImageDef_46(IntPtr pObject);
    public delegate void SwigDelegateOdDbRasterImageDef_47(IntPtr objectId);
    public delegate void SwigDelegateOdDbRasterImageDef_48(IntPtr pObject);
    public delegate void SwigDelegateOdDbRasterImageDef_49(IntPtr pSource);
    public delegate int SwigDelegateOdDbRasterImageDef_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbRasterImageDef_51(IntPtr pFiler);
    /// <summary>
    /// decomposeForSave slots take the version as int, the replacement id as IntPtr and
    /// exchangeXData as bool.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_52(int ver, IntPtr replaceId, bool exchangeXData);
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbRasterImageDef_54(int format, int version, IntPtr pAuditInfo);
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_55();
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
    public delegate int SwigDelegateOdDbRasterImageDef_57(IntPtr fieldId);
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_59(IntPtr pClass);
    public delegate int SwigDelegateOdDbRasterImageDef_60(IntPtr pClsid);
    public delegate int SwigDelegateOdDbRasterImageDef_61([MarshalAs(UnmanagedType.LPWStr)] string pathName);
    /// <summary>
    /// Return marshalling for slot 62 matches the attribute on SwigDirectorMethodsourceFileName.
    /// </summary>
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDbRasterImageDef_62();
    public delegate int SwigDelegateOdDbRasterImageDef_63(bool modifyDatabase);
    public delegate int SwigDelegateOdDbRasterImageDef_64();
    public delegate void SwigDelegateOdDbRasterImageDef_65(bool modifyDatabase);
    public delegate void SwigDelegateOdDbRasterImageDef_66();
    public delegate bool SwigDelegateOdDbRasterImageDef_67();
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_68();
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_69();
    public delegate int SwigDelegateOdDbRasterImageDef_70(IntPtr arg0);
    public delegate int SwigDelegateOdDbRasterImageDef_71();
    public delegate void SwigDelegateOdDbRasterImageDef_72(int arg0);
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_73(bool load);
    public delegate IntPtr SwigDelegateOdDbRasterImageDef_74();
    public delegate void SwigDelegateOdDbRasterImageDef_75(IntPtr pImage, bool modifyDatabase);
    public delegate void SwigDelegateOdDbRasterImageDef_76(IntPtr pImage);

    /// <summary>
    /// Signature arrays for the reflection lookup, one per slot. Each lists the managed parameter
    /// types of the overload to check, so other overloads with the same name are ignored. Example:
    /// swigMethodTypes63, holding bool, selects load(bool), and the empty swigMethodTypes64 selects
    /// load().
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
    /// <summary>
    /// An empty array matches only the parameterless overload.
    /// </summary>
    private static Type[] swigMethodTypes1 = new Type[] { };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] { };
    private static Type[] swigMethodTypes4 = new Type[] { };
    private static Type[] swigMethodTypes5 = new Type[] { };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[] { };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[] { };
    private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
    /// <summary>
    /// Enum parameters are listed by their managed enum type, here OdDb_OpenMode, not as int,
    /// because the lookup runs against the managed method.
    /// </summary>
    private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
    private static Type[] swigMethodTypes12 = new Type[] { };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
    private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
    private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
    private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
    private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes27 = new Type[] { };
    private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
    private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
    private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes34 = new Type[] { };
    /// <summary>
    /// MakeByRefType matches appendToOwner's ref OdDbIdMapping parameter; a plain
    /// typeof(OdDbIdMapping) would not match it.
    /// </summary>
    private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
    private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
    private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
    private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
    private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };
    /// <summary>
    /// By-ref type for the out MaintReleaseVer parameter of getObjectSaveVersion.
    /// </summary>
    private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
    private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
    /// <summary>
    /// bool.MakeByRefType matches the out exchangeXData parameter.
    /// </summary>
    private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    /// <summary>
    /// Same out parameter, after an extra leading OdDb_SaveType.
    /// </summary>
    private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
    private static Type[] swigMethodTypes55 = new Type[] { };
    private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
    private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
    /// <summary>
    /// subGetClassID is looked up with a raw IntPtr parameter, matching its callback.
    /// </summary>
    private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
    private static Type[] swigMethodTypes61 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes62 = new Type[] { };
    private static Type[] swigMethodTypes63 = new Type[] { typeof(bool) };
    private static Type[] swigMethodTypes64 = new Type[] { };
    private static Type[] swigMethodTypes65 = new Type[] { typeof(bool) };
    private static Type[] swigMethodTypes66 = new Type[] { };
    private static Type[] swigMethodTypes67 = new Type[] { };
    private static Type[] swigMethodTypes68 = new Type[] { };
    private static Type[] swigMethodTypes69 = new Type[] { };
    private static Type[] swigMethodTypes70 = new Type[] { typeof(OdGeVector2d) };
    private static Type[] swigMethodTypes71 = new Type[] { };
    /// <summary>
    /// setResolutionUnits is matched by its enum parameter type.
    /// </summary>
    private static Type[] swigMethodTypes72 = new Type[] { typeof(OdGiRasterImage_Units) };
    private static Type[] swigMethodTypes73 = new Type[] { typeof(bool) };
    private static Type[] swigMethodTypes74 = new Type[] { };
    /// <summary>
    /// The two setImage overloads differ by the trailing bool, which gives them separate slots 75
    /// and 76.
    /// </summary>
    private static Type[] swigMethodTypes75 = new Type[] { typeof(OdGiRasterImage), typeof(bool) };
    private static Type[] swigMethodTypes76 = new Type[] { typeof(OdGiRasterImage) };
  }
}
