/*
 * Lets managed code get and set a native text context-data object's ECS alignment point, ECS
 * position, horizontal mode and rotation, copy it, move DXF fields, and cast or create instances.
 * Each of these goes through a P/Invoke call on swigCPtr, followed by a check for a pending native
 * exception. For managed subclasses, SwigDerivedClassHasMethod finds overrides by reflection and
 * the wrappers then use the explicit entry point. SwigDirectorConnect registers delegates to the
 * SwigDirectorMethod trampolines, which wrap native pointers, call the override and report its
 * exceptions to native code. Dispose zeroes swigCPtr and deletes the native object only when
 * swigCMemOwn is set.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  /// <summary>
  /// Adds only its own native pointer and the callback delegates to what the base class holds. The
  /// base is built from the upcast pointer, while swigCPtr keeps the pointer exactly as given, so
  /// this class's own entry points always receive the pointer for this type.
  /// </summary>
  public class OdDbTextObjectContextData : OdDbAnnotScaleObjectContextData {
    /// <summary>
    /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable until a
    /// P/Invoke call that receives it has returned. Dispose replaces it with a zero handle, which
    /// getCPtr then hands out, so later calls pass a null pointer.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Delegate signatures through which native code calls back into managed overrides, numbered 0
    /// to 75. The number is the argument position in director_connect. Wrapped objects travel as
    /// IntPtr, enums as int, and strings as null-terminated UTF-16 (LPWStr), because only such
    /// plain forms can be marshalled across the boundary.
    /// </summary>
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_0(System.IntPtr protocolClass);
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_1();
    public delegate void SwigDelegateOdDbTextObjectContextData_2(System.IntPtr arg0);
    public delegate int SwigDelegateOdDbTextObjectContextData_3();
    public delegate bool SwigDelegateOdDbTextObjectContextData_4();
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_5();
    public delegate void SwigDelegateOdDbTextObjectContextData_6(System.IntPtr pNode);
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_7();
    public delegate uint SwigDelegateOdDbTextObjectContextData_8(System.IntPtr vd);
    public delegate uint SwigDelegateOdDbTextObjectContextData_9();
    public delegate void SwigDelegateOdDbTextObjectContextData_10(System.IntPtr ownerId);
    public delegate int SwigDelegateOdDbTextObjectContextData_11(int mode);
    public delegate void SwigDelegateOdDbTextObjectContextData_12();
    public delegate int SwigDelegateOdDbTextObjectContextData_13(bool erasing);
    public delegate void SwigDelegateOdDbTextObjectContextData_14(System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbTextObjectContextData_15(System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbTextObjectContextData_16(System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbTextObjectContextData_17(System.IntPtr otherId);
    public delegate void SwigDelegateOdDbTextObjectContextData_18(System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbTextObjectContextData_19(System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbTextObjectContextData_20(System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbTextObjectContextData_21(System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbTextObjectContextData_22(System.IntPtr pFiler);
    /// <summary>
    /// The attribute makes the marshaller convert regappName from a native null-terminated UTF-16
    /// string. The trampoline that serves this slot carries the same attribute, so both signatures
    /// agree.
    /// </summary>
    public delegate int SwigDelegateOdDbTextObjectContextData_23(System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbTextObjectContextData_24(System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbTextObjectContextData_25(System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbTextObjectContextData_26(System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbTextObjectContextData_27();
    /// <summary>
    /// Same marshalling as slot 28, here for a field name. Slots 56 and 58 also receive their names
    /// this way.
    /// </summary>
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName);
    public delegate void SwigDelegateOdDbTextObjectContextData_29(System.IntPtr pRb);
    public delegate void SwigDelegateOdDbTextObjectContextData_30(System.IntPtr pUndoFiler, System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbTextObjectContextData_31(System.IntPtr objId);
    public delegate void SwigDelegateOdDbTextObjectContextData_32(System.IntPtr objId);
    public delegate void SwigDelegateOdDbTextObjectContextData_33(System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbTextObjectContextData_34();
    public delegate void SwigDelegateOdDbTextObjectContextData_35(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap);
    public delegate void SwigDelegateOdDbTextObjectContextData_36(System.IntPtr pObject, System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbTextObjectContextData_37(System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbTextObjectContextData_38(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbTextObjectContextData_39(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbTextObjectContextData_40(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbTextObjectContextData_41(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbTextObjectContextData_42(System.IntPtr pObject, System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbTextObjectContextData_43(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbTextObjectContextData_44(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbTextObjectContextData_45(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbTextObjectContextData_46(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbTextObjectContextData_47(System.IntPtr objectId);
    public delegate void SwigDelegateOdDbTextObjectContextData_48(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbTextObjectContextData_49(System.IntPtr pSource);
    /// <summary>
    /// Paired with slot 50, one of the two getObjectSaveVersion overloads. Slot 51 is the
    /// single-filer form.
    /// </summary>
    public delegate int SwigDelegateOdDbTextObjectContextData_50(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbTextObjectContextData_51(System.IntPtr pFiler);
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_52(int ver, System.IntPtr replaceId, bool exchangeXData);
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_53(int format, int ver, System.IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbTextObjectContextData_54(int format, int version, System.IntPtr pAuditInfo);
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_55();
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, System.IntPtr pField);
    public delegate int SwigDelegateOdDbTextObjectContextData_57(System.IntPtr fieldId);
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName);
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_59(System.IntPtr pClass);
    public delegate int SwigDelegateOdDbTextObjectContextData_60(System.IntPtr pClsid);
    public delegate int SwigDelegateOdDbTextObjectContextData_61(System.IntPtr arg0);
    public delegate void SwigDelegateOdDbTextObjectContextData_62(System.IntPtr arg0);
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_63();
    public delegate bool SwigDelegateOdDbTextObjectContextData_64(System.IntPtr arg0);
    public delegate void SwigDelegateOdDbTextObjectContextData_65(System.IntPtr arg0);
    public delegate void SwigDelegateOdDbTextObjectContextData_66();
    public delegate int SwigDelegateOdDbTextObjectContextData_67(double arg0);
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_68();
    public delegate int SwigDelegateOdDbTextObjectContextData_69();
    public delegate System.IntPtr SwigDelegateOdDbTextObjectContextData_70();
    public delegate double SwigDelegateOdDbTextObjectContextData_71();
    public delegate void SwigDelegateOdDbTextObjectContextData_72(System.IntPtr arg0);
    public delegate void SwigDelegateOdDbTextObjectContextData_73(int arg0);
    public delegate void SwigDelegateOdDbTextObjectContextData_74(System.IntPtr arg0);
    public delegate void SwigDelegateOdDbTextObjectContextData_75(double arg0);
    /// <summary>
    /// One delegate field per slot. SwigDirectorConnect sets a field only when the subclass
    /// overrides the matching member, and leaves it null otherwise. Keeping them in instance fields
    /// keeps each delegate alive as long as this wrapper: native code holds only a function
    /// pointer, which the garbage collector does not track.
    /// </summary>
    private SwigDelegateOdDbTextObjectContextData_0 swigDelegate0;
    private SwigDelegateOdDbTextObjectContextData_1 swigDelegate1;
    private SwigDelegateOdDbTextObjectContextData_2 swigDelegate2;
    private SwigDelegateOdDbTextObjectContextData_3 swigDelegate3;
    private SwigDelegateOdDbTextObjectContextData_4 swigDelegate4;
    private SwigDelegateOdDbTextObjectContextData_5 swigDelegate5;
    private SwigDelegateOdDbTextObjectContextData_6 swigDelegate6;
    private SwigDelegateOdDbTextObjectContextData_7 swigDelegate7;
    private SwigDelegateOdDbTextObjectContextData_8 swigDelegate8;
    private SwigDelegateOdDbTextObjectContextData_9 swigDelegate9;
    private SwigDelegateOdDbTextObjectContextData_10 swigDelegate10;
    private SwigDelegateOdDbTextObjectContextData_11 swigDelegate11;
    private SwigDelegateOdDbTextObjectContextData_12 swigDelegate12;
    private SwigDelegateOdDbTextObjectContextData_13 swigDelegate13;
    private SwigDelegateOdDbTextObjectContextData_14 swigDelegate14;
    private SwigDelegateOdDbTextObjectContextData_15 swigDelegate15;
    private SwigDelegateOdDbTextObjectContextData_16 swigDelegate16;
    private SwigDelegateOdDbTextObjectContextData_17 swigDelegate17;
    private SwigDelegateOdDbTextObjectContextData_18 swigDelegate18;
    private SwigDelegateOdDbTextObjectContextData_19 swigDelegate19;
    private SwigDelegateOdDbTextObjectContextData_20 swigDelegate20;
    private SwigDelegateOdDbTextObjectContextData_21 swigDelegate21;
    private SwigDelegateOdDbTextObjectContextData_22 swigDelegate22;
    private SwigDelegateOdDbTextObjectContextData_23 swigDelegate23;
    private SwigDelegateOdDbTextObjectContextData_24 swigDelegate24;
    private SwigDelegateOdDbTextObjectContextData_25 swigDelegate25;
    private SwigDelegateOdDbTextObjectContextData_26 swigDelegate26;
    private SwigDelegateOdDbTextObjectContextData_27 swigDelegate27;
    private SwigDelegateOdDbTextObjectContextData_28 swigDelegate28;
    private SwigDelegateOdDbTextObjectContextData_29 swigDelegate29;
    private SwigDelegateOdDbTextObjectContextData_30 swigDelegate30;
    private SwigDelegateOdDbTextObjectContextData_31 swigDelegate31;
    private SwigDelegateOdDbTextObjectContextData_32 swigDelegate32;
    private SwigDelegateOdDbTextObjectContextData_33 swigDelegate33;
    private SwigDelegateOdDbTextObjectContextData_34 swigDelegate34;
    private SwigDelegateOdDbTextObjectContextData_35 swigDelegate35;
    private SwigDelegateOdDbTextObjectContextData_36 swigDelegate36;
    private SwigDelegateOdDbTextObjectContextData_37 swigDelegate37;
    private SwigDelegateOdDbTextObjectContextData_38 swigDelegate38;
    private SwigDelegateOdDbTextObjectContextData_39 swigDelegate39;
    private SwigDelegateOdDbTextObjectContextData_40 swigDelegate40;
    private SwigDelegateOdDbTextObjectContextData_41 swigDelegate41;
    private SwigDelegateOdDbTextObjectContextData_42 swigDelegate42;
    private SwigDelegateOdDbTextObjectContextData_43 swigDelegate43;
    private SwigDelegateOdDbTextObjectContextData_44 swigDelegate44;
    private SwigDelegateOdDbTextObjectContextData_45 swigDelegate45;
    private SwigDelegateOdDbTextObjectContextData_46 swigDelegate46;
    private SwigDelegateOdDbTextObjectContextData_47 swigDelegate47;
    private SwigDelegateOdDbTextObjectContextData_48 swigDelegate48;
    private SwigDelegateOdDbTextObjectContextData_49 swigDelegate49;
    private SwigDelegateOdDbTextObjectContextData_50 swigDelegate50;
    private SwigDelegateOdDbTextObjectContextData_51 swigDelegate51;
    private SwigDelegateOdDbTextObjectContextData_52 swigDelegate52;
    private SwigDelegateOdDbTextObjectContextData_53 swigDelegate53;
    private SwigDelegateOdDbTextObjectContextData_54 swigDelegate54;
    private SwigDelegateOdDbTextObjectContextData_55 swigDelegate55;
    private SwigDelegateOdDbTextObjectContextData_56 swigDelegate56;
    private SwigDelegateOdDbTextObjectContextData_57 swigDelegate57;
    private SwigDelegateOdDbTextObjectContextData_58 swigDelegate58;
    private SwigDelegateOdDbTextObjectContextData_59 swigDelegate59;
    private SwigDelegateOdDbTextObjectContextData_60 swigDelegate60;
    private SwigDelegateOdDbTextObjectContextData_61 swigDelegate61;
    private SwigDelegateOdDbTextObjectContextData_62 swigDelegate62;
    private SwigDelegateOdDbTextObjectContextData_63 swigDelegate63;
    private SwigDelegateOdDbTextObjectContextData_64 swigDelegate64;
    private SwigDelegateOdDbTextObjectContextData_65 swigDelegate65;
    private SwigDelegateOdDbTextObjectContextData_66 swigDelegate66;
    private SwigDelegateOdDbTextObjectContextData_67 swigDelegate67;
    private SwigDelegateOdDbTextObjectContextData_68 swigDelegate68;
    private SwigDelegateOdDbTextObjectContextData_69 swigDelegate69;
    private SwigDelegateOdDbTextObjectContextData_70 swigDelegate70;
    private SwigDelegateOdDbTextObjectContextData_71 swigDelegate71;
    private SwigDelegateOdDbTextObjectContextData_72 swigDelegate72;
    private SwigDelegateOdDbTextObjectContextData_73 swigDelegate73;
    private SwigDelegateOdDbTextObjectContextData_74 swigDelegate74;
    private SwigDelegateOdDbTextObjectContextData_75 swigDelegate75;
    
    /// <summary>
    /// Parameter-type lists for the reflection lookups, numbered like the delegate types.
    /// SwigDerivedClassHasMethod passes one to GetMethod, which then matches only a method with
    /// exactly these parameter types. Empty lists select parameterless overloads. Lists of
    /// different length separate overloads of one name, as swigMethodTypes15, 16 and 17 do for the
    /// three subSwapIdWith forms.
    /// </summary>
    static private System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    static private System.Type[] swigMethodTypes1 = new System.Type[] {  };
    static private System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    static private System.Type[] swigMethodTypes3 = new System.Type[] {  };
    static private System.Type[] swigMethodTypes4 = new System.Type[] {  };
    static private System.Type[] swigMethodTypes5 = new System.Type[] {  };
    static private System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    static private System.Type[] swigMethodTypes7 = new System.Type[] {  };
    static private System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    static private System.Type[] swigMethodTypes9 = new System.Type[] {  };
    /// <summary>
    /// The list names the managed wrapper type OdDbObjectId because that is what an override
    /// declares. The matching delegate still receives an IntPtr, which the trampoline wraps.
    /// </summary>
    static private System.Type[] swigMethodTypes10 = new System.Type[] { typeof(OdDbObjectId) };
    static private System.Type[] swigMethodTypes11 = new System.Type[] { typeof(OdDb_OpenMode) };
    static private System.Type[] swigMethodTypes12 = new System.Type[] {  };
    static private System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
    static private System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
    static private System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDbObjectId), typeof(bool) };
    static private System.Type[] swigMethodTypes17 = new System.Type[] { typeof(OdDbObjectId) };
    static private System.Type[] swigMethodTypes18 = new System.Type[] { typeof(OdDbAuditInfo) };
    static private System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDbDxfFiler) };
    static private System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDbDxfFiler) };
    static private System.Type[] swigMethodTypes21 = new System.Type[] { typeof(OdDbDwgFiler) };
    static private System.Type[] swigMethodTypes22 = new System.Type[] { typeof(OdDbDwgFiler) };
    static private System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDbDxfFiler) };
    static private System.Type[] swigMethodTypes24 = new System.Type[] { typeof(OdDbDxfFiler) };
    static private System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDbDxfFiler) };
    static private System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDbDxfFiler) };
    static private System.Type[] swigMethodTypes27 = new System.Type[] {  };
    static private System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
    static private System.Type[] swigMethodTypes29 = new System.Type[] { typeof(OdResBuf) };
    static private System.Type[] swigMethodTypes30 = new System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    static private System.Type[] swigMethodTypes31 = new System.Type[] { typeof(OdDbObjectId) };
    static private System.Type[] swigMethodTypes32 = new System.Type[] { typeof(OdDbObjectId) };
    static private System.Type[] swigMethodTypes33 = new System.Type[] { typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes34 = new System.Type[] {  };
    /// <summary>
    /// MakeByRefType makes the third entry match a ref OdDbIdMapping parameter. With a plain
    /// typeof, GetMethod would not match an appendToOwner override declared with ref, so that
    /// override would go undetected.
    /// </summary>
    static private System.Type[] swigMethodTypes35 = new System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
    static private System.Type[] swigMethodTypes36 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes37 = new System.Type[] { typeof(OdDbObject), typeof(bool) };
    static private System.Type[] swigMethodTypes38 = new System.Type[] { typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes39 = new System.Type[] { typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes40 = new System.Type[] { typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes41 = new System.Type[] { typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes42 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes43 = new System.Type[] { typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes44 = new System.Type[] { typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes45 = new System.Type[] { typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes46 = new System.Type[] { typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes47 = new System.Type[] { typeof(OdDbObjectId) };
    static private System.Type[] swigMethodTypes48 = new System.Type[] { typeof(OdDbObject) };
    static private System.Type[] swigMethodTypes49 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    /// <summary>
    /// A by-ref MaintReleaseVer matches the overload whose second parameter is declared out, since
    /// out and ref parameters share the same by-ref type in reflection.
    /// </summary>
    static private System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    static private System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
    /// <summary>
    /// The trailing by-ref bool matches the out parameter of this decomposeForSave form.
    /// swigMethodTypes53 differs only by its leading OdDb_SaveType, which is what tells the two
    /// overloads apart.
    /// </summary>
    static private System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    static private System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    /// <summary>
    /// composeForLoad takes the same save type and version as decomposeForSave, plus audit info,
    /// with no by-ref entries.
    /// </summary>
    static private System.Type[] swigMethodTypes54 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
    static private System.Type[] swigMethodTypes55 = new System.Type[] {  };
    static private System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(OdDbField) };
    static private System.Type[] swigMethodTypes57 = new System.Type[] { typeof(OdDbObjectId) };
    static private System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
    static private System.Type[] swigMethodTypes59 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// subGetClassID takes a raw IntPtr in managed code as well, so the lookup type is IntPtr
    /// rather than a wrapper type.
    /// </summary>
    static private System.Type[] swigMethodTypes60 = new System.Type[] { typeof(System.IntPtr) };
    static private System.Type[] swigMethodTypes61 = new System.Type[] { typeof(OdDbDwgFiler) };
    static private System.Type[] swigMethodTypes62 = new System.Type[] { typeof(OdDbDwgFiler) };
    static private System.Type[] swigMethodTypes63 = new System.Type[] {  };
    /// <summary>
    /// matchesContext and setContext share this one-parameter shape. Their different names keep the
    /// two lookups apart.
    /// </summary>
    static private System.Type[] swigMethodTypes64 = new System.Type[] { typeof(OdDbObjectContext) };
    static private System.Type[] swigMethodTypes65 = new System.Type[] { typeof(OdDbObjectContext) };
    static private System.Type[] swigMethodTypes66 = new System.Type[] {  };
    /// <summary>
    /// The by-ref double matches getScale's out parameter. A plain typeof(double) would not find
    /// that override.
    /// </summary>
    static private System.Type[] swigMethodTypes67 = new System.Type[] { typeof(double).MakeByRefType() };
    static private System.Type[] swigMethodTypes68 = new System.Type[] {  };
    static private System.Type[] swigMethodTypes69 = new System.Type[] {  };
    static private System.Type[] swigMethodTypes70 = new System.Type[] {  };
    static private System.Type[] swigMethodTypes71 = new System.Type[] {  };
    /// <summary>
    /// Lists 68 to 75 belong to the text-specific accessors declared in this class. The public
    /// wrappers below and SwigDirectorConnect both use them.
    /// </summary>
    static private System.Type[] swigMethodTypes72 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d) };
    static private System.Type[] swigMethodTypes73 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextHorzMode) };
    static private System.Type[] swigMethodTypes74 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d) };
    static private System.Type[] swigMethodTypes75 = new System.Type[] { typeof(double) };
      
    /// <summary>
    /// Wraps an existing native pointer. If cMemoryOwn is true, this wrapper deletes the native
    /// object in Dispose. The base class receives the pointer after
    /// OdDbTextObjectContextData_SWIGUpcast converts it to the base type's view. swigCPtr keeps the
    /// unconverted value for this class's own entry points.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbTextObjectContextData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
      // The HandleRef names this wrapper as the owner reference, so the pointer is kept together
      // with the object that must stay alive while native code uses it.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the handle to hand to native code. A null wrapper yields a zero handle, so callers
    /// may pass null and the native side receives a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbTextObjectContextData obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    private object locker = new object();

    /// <summary>
    /// Releases the native object at most once. Inside lock(this) it deletes the object only if the
    /// handle is non-zero and this wrapper owns it, then zeroes the handle. On every path it still
    /// calls base.Dispose so the base class can release its own view.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        // A zero handle means an earlier Dispose already ran, so a repeated call skips the delete
        // and only reaches base.Dispose.
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              // Ownership is cleared before the delete call, so even a re-entrant Dispose on this
              // wrapper never asks native code to destroy the same object twice.
              swigCMemOwn = false;
              TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbTextObjectContextData(swigCPtr);
            }
            // Zeroing the handle makes later wrapper calls and getCPtr pass a null pointer instead
            // of the address of a deleted object.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        // Called inside the lock, so the base class tears down its state while no other Dispose on
        // this wrapper can interleave.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to cast the object behind pObj to this type and wraps the returned pointer
    /// with GetRXObject. pObj's handle is obtained with OdRxObject.getCPtr before the call.
    /// </summary>
    public static OdDbTextObjectContextData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbTextObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbTextObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // A native entry point reports failure by leaving an exception pending instead of unwinding
      // through the P/Invoke boundary. Checking Pending right after the call and throwing what
      // Retrieve returns turns it into a managed exception before ret is handed back. Every
      // forwarding wrapper in this class repeats this check after its native call.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so it needs no instance or swigCPtr. It returns the native class descriptor for this
    /// type, wrapped through GetRXObject.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two entry points exist for each overridable member. When the runtime type overrides isA, the
    /// explicit entry is called so native code runs this class's own implementation instead of
    /// dispatching back into the managed override, which would call here again. Otherwise the
    /// ordinary virtual entry is used. The reflection check runs on every call, and every
    /// overridable wrapper below makes the same choice.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_isASwigExplicitOdDbTextObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_isA(swigCPtr)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The protocol class is passed by its handle and the result is wrapped through GetRXObject.
    /// swigMethodTypes0, holding the single OdRxClass parameter, is what detects an override of
    /// queryX.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_queryXSwigExplicitOdDbTextObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a new OdGePoint2d wrapper over the pointer native code returns, passing true for
    /// ownership. The returned wrapper, not this object, is therefore responsible for that native
    /// point.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d alignmentPointInEcs() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d((SwigDerivedClassHasMethod("alignmentPointInEcs", swigMethodTypes68) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_alignmentPointInEcsSwigExplicitOdDbTextObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_alignmentPointInEcs(swigCPtr)), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Native code returns the mode as an int, which is cast straight to OdDb_TextHorzMode. The
    /// cast does not validate the value: a native 7 comes back as (OdDb_TextHorzMode)7 whether or
    /// not that member is defined.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextHorzMode horizontalMode() {
      int ret = (SwigDerivedClassHasMethod("horizontalMode", swigMethodTypes69) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_horizontalModeSwigExplicitOdDbTextObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_horizontalMode(swigCPtr));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextHorzMode)ret;
    }

    /// <summary>
    /// Handled like alignmentPointInEcs: the returned point wrapper owns its native point.
    /// swigMethodTypes70 is the empty list that matches a parameterless override.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d positionInEcs() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d((SwigDerivedClassHasMethod("positionInEcs", swigMethodTypes70) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_positionInEcsSwigExplicitOdDbTextObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_positionInEcs(swigCPtr)), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native double is returned unchanged, with no conversion applied on the managed side.
    /// </summary>
    public virtual double rotation() {
      double ret = (SwigDerivedClassHasMethod("rotation", swigMethodTypes71) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_rotationSwigExplicitOdDbTextObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_rotation(swigCPtr));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the caller's point by its OdGePoint2d.getCPtr handle, so native code receives a
    /// pointer to that point. The wrapper itself stores nothing.
    /// </summary>
    public virtual void setAlignmentPointInEcs(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d arg0) {
      if (SwigDerivedClassHasMethod("setAlignmentPointInEcs", swigMethodTypes72)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_setAlignmentPointInEcsSwigExplicitOdDbTextObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_setAlignmentPointInEcs(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The enum is narrowed to its int value for the call, the reverse of the cast in
    /// horizontalMode. An undefined enum value is passed through as its number.
    /// </summary>
    public virtual void setHorizontalMode(QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextHorzMode arg0) {
      if (SwigDerivedClassHasMethod("setHorizontalMode", swigMethodTypes73)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_setHorizontalModeSwigExplicitOdDbTextObjectContextData(swigCPtr, (int)arg0); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_setHorizontalMode(swigCPtr, (int)arg0);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the same way as setAlignmentPointInEcs, with swigMethodTypes74 detecting an
    /// override that takes one OdGePoint2d.
    /// </summary>
    public virtual void setPositionInEcs(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d arg0) {
      if (SwigDerivedClassHasMethod("setPositionInEcs", swigMethodTypes74)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_setPositionInEcsSwigExplicitOdDbTextObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_setPositionInEcs(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The double goes unchanged to whichever entry point the override check selects.
    /// </summary>
    public virtual void setRotation(double arg0) {
      if (SwigDerivedClassHasMethod("setRotation", swigMethodTypes75)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_setRotationSwigExplicitOdDbTextObjectContextData(swigCPtr, arg0); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_setRotation(swigCPtr, arg0);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies state from arg0 into this native object. arg0 travels as its OdRxObject handle, and
    /// swigMethodTypes2 detects an override.
    /// </summary>
    public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject arg0) {
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_copyFromSwigExplicitOdDbTextObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads this object's fields from the DXF filer and casts the native status int to OdResult.
    /// An ordinary failure comes back as that value, while a native exception surfaces through the
    /// pending check instead.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_dxfInFieldsSwigExplicitOdDbTextObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Writes this object's fields to the DXF filer. There is no status to return, so a failure can
    /// surface only as a pending native exception.
    /// </summary>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_dxfOutFieldsSwigExplicitOdDbTextObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static lookup of the native class name for a raw pointer, so it can be used before any
    /// wrapper for that pointer exists. The pointer is passed bare, without a HandleRef.
    /// </summary>
    protected static string getRealClassName(System.IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static factory that creates a new native instance. Like cast, it wraps the result through
    /// GetRXObject with the same flag arguments.
    /// </summary>
    public static OdDbTextObjectContextData createObject() {
      OdDbTextObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbTextObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Connects managed overrides to the native object. For each of the 76 slots it creates a
    /// delegate to the matching trampoline only when the runtime type overrides that member. It
    /// then passes every slot, null ones included, to director_connect. Each check uses the type
    /// list with the same number as the delegate, which keeps slot, type list and trampoline
    /// aligned.
    /// </summary>
    void SwigDirectorConnect() {
      // Slot 0. The string passed must be the exact member name, since GetMethod matches names
      // case-sensitively by default.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbTextObjectContextData_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbTextObjectContextData_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbTextObjectContextData_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbTextObjectContextData_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbTextObjectContextData_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbTextObjectContextData_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbTextObjectContextData_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbTextObjectContextData_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbTextObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbTextObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbTextObjectContextData_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbTextObjectContextData_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbTextObjectContextData_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbTextObjectContextData_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbTextObjectContextData_14(SwigDirectorMethodsubHandOverTo);
      // Three overloads share the name subSwapIdWith. The three-, two- and one-parameter lists
      // decide which of slots 15, 16 and 17 are filled, so a subclass that overrides only one form
      // fills only that slot.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbTextObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbTextObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbTextObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbTextObjectContextData_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbTextObjectContextData_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbTextObjectContextData_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbTextObjectContextData_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbTextObjectContextData_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbTextObjectContextData_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbTextObjectContextData_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbTextObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbTextObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbTextObjectContextData_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbTextObjectContextData_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbTextObjectContextData_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbTextObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbTextObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbTextObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbTextObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbTextObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbTextObjectContextData_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbTextObjectContextData_36(SwigDirectorMethodcopied);
      // The two erased overloads are told apart the same way, by a two-parameter list (with bool)
      // and a one-parameter list.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbTextObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbTextObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbTextObjectContextData_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbTextObjectContextData_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbTextObjectContextData_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbTextObjectContextData_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbTextObjectContextData_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbTextObjectContextData_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbTextObjectContextData_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbTextObjectContextData_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbTextObjectContextData_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbTextObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbTextObjectContextData_49(SwigDirectorMethodcopyMeFrom);
      // Slots 50 and 51 cover the two getObjectSaveVersion forms. The first is recognised only
      // through its by-ref MaintReleaseVer entry.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbTextObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbTextObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      // Slots 52 and 53 cover the two decomposeForSave forms. They differ by the leading
      // OdDb_SaveType in swigMethodTypes53.
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbTextObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbTextObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbTextObjectContextData_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbTextObjectContextData_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbTextObjectContextData_56(SwigDirectorMethodsetField);
      // removeField by id and by name both take one parameter, but their types differ
      // (OdDbObjectId and string), which is enough for GetMethod to select one overload each.
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbTextObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbTextObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbTextObjectContextData_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbTextObjectContextData_60(SwigDirectorMethodsubGetClassID);
      if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbTextObjectContextData_61(SwigDirectorMethoddwgInContextData);
      if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbTextObjectContextData_62(SwigDirectorMethoddwgOutContextData);
      if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbTextObjectContextData_63(SwigDirectorMethodcontext);
      if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbTextObjectContextData_64(SwigDirectorMethodmatchesContext);
      if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbTextObjectContextData_65(SwigDirectorMethodsetContext);
      if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbTextObjectContextData_66(SwigDirectorMethodsetContextToNull);
      if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbTextObjectContextData_67(SwigDirectorMethodgetScale);
      // Slots 68 to 75 are the text accessors declared in this class. An override of any of them
      // also makes the matching public wrapper above switch to its explicit entry point.
      if (SwigDerivedClassHasMethod("alignmentPointInEcs", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbTextObjectContextData_68(SwigDirectorMethodalignmentPointInEcs);
      if (SwigDerivedClassHasMethod("horizontalMode", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbTextObjectContextData_69(SwigDirectorMethodhorizontalMode);
      if (SwigDerivedClassHasMethod("positionInEcs", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbTextObjectContextData_70(SwigDirectorMethodpositionInEcs);
      if (SwigDerivedClassHasMethod("rotation", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbTextObjectContextData_71(SwigDirectorMethodrotation);
      if (SwigDerivedClassHasMethod("setAlignmentPointInEcs", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbTextObjectContextData_72(SwigDirectorMethodsetAlignmentPointInEcs);
      if (SwigDerivedClassHasMethod("setHorizontalMode", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbTextObjectContextData_73(SwigDirectorMethodsetHorizontalMode);
      if (SwigDerivedClassHasMethod("setPositionInEcs", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbTextObjectContextData_74(SwigDirectorMethodsetPositionInEcs);
      if (SwigDerivedClassHasMethod("setRotation", swigMethodTypes75))
        swigDelegate75 = new SwigDelegateOdDbTextObjectContextData_75(SwigDirectorMethodsetRotation);
      // Passes all 76 delegate fields positionally, so the argument order is the slot numbering.
      // Native code receives null for each member the subclass did not override.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75);
    }

    /// <summary>
    /// Finds the instance method with this name and exact parameter types on the runtime type,
    /// public or not, and reports whether it is declared in a strict subclass of
    /// OdDbTextObjectContextData.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      // GetMethod searches the runtime type and its bases with the default binder. Passing
      // methodTypes limits the match to one overload, by-ref markers included.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for the type itself, so a member declared only here or in a base
      // class gives false. For a hypothetical MyText : OdDbTextObjectContextData that overrides
      // rotation(), GetMethod("rotation", empty list) returns MyText.rotation. Its DeclaringType
      // MyText is a subclass, so the result is true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbTextObjectContextData));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Slot 0 trampoline, called from native code. It wraps the incoming class pointer, lets
    /// virtual dispatch reach the managed queryX override, and returns the raw handle of the object
    /// the override yields.
    /// </summary>
    private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Slot 1: returns the handle of the descriptor that the isA override yields. There are no
    /// arguments to wrap.
    /// </summary>
    private System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Slot 2: wraps the source pointer as an OdRxObject and calls the copyFrom override. The catch
    /// clauses are tried top to bottom. OdEdEmptyInput, OdEdOtherInput and OdError objects go whole
    /// to throw_native_OdError, and anything else goes to throw_native_exception_string. The other
    /// void trampolines below use the same four clauses.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(System.IntPtr arg0) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        // For an exception of any other type, only its ToString text is passed, so the managed
        // exception object itself does not cross to native code.
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 3: returns the override's drawable type as its underlying int, the form the delegate
    /// signature carries.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    /// <summary>
    /// Slot 4: hands the override's bool straight back to native code.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Slot 5: returns the raw pointer inside the OdDbStub wrapper that the override yields.
    /// Because this trampoline returns a value, each catch clause ends with throw e after notifying
    /// native code. C# requires every path of a value-returning method to return or throw.
    /// </summary>
    private System.IntPtr SwigDirectorMethodid() {
      try {
        System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Slot 6: wraps the node pointer as an OdGsCache for the setGsNode override.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(System.IntPtr pNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 7: returns the handle of the cache object that the gsNode override yields.
    /// </summary>
    private System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Slot 8: wraps the viewport-draw pointer and returns the override's flag word unchanged as
    /// uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Slot 9: returns the override's regen support flags as they are.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Slot 10: wraps the incoming owner id pointer in an OdDbObjectId and calls the setOwnerId
    /// override.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(System.IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 11: the open mode arrives as an int and is cast to OdDb_OpenMode. The override's status
    /// goes back as an int.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    /// <summary>
    /// Slot 12: no arguments, so the exception clauses are the only work around the subClose call.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 13: forwards the erasing flag and returns the override's status as an int.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// Slot 14: wraps the object that takes over as an OdDbObject for subHandOverTo.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(System.IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 15, the three-argument subSwapIdWith: wraps the other id and passes both swap flags
    /// through unchanged.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 16, the two-argument form: the same id wrapping as slot 15, with only the xdata flag.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(System.IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 17, the one-argument form: only the other id is passed.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(System.IntPtr otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 18: a zero pointer becomes null, otherwise an OdDbAuditInfo wrapper is built, so an
    /// audit override can receive null.
    /// </summary>
    private void SwigDirectorMethodaudit(System.IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 19: wraps the DXF filer and returns the override's status as an int.
    /// </summary>
    private int SwigDirectorMethoddxfIn(System.IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Slot 20: wraps the DXF filer for the dxfOut override.
    /// </summary>
    private void SwigDirectorMethoddxfOut(System.IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 21: wraps the DWG filer for the dwgInFields override and returns its status as an int.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(System.IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Slot 22: wraps the DWG filer for the dwgOutFields override.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(System.IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 23: reaches the dxfInFields override. If that override calls base.dxfInFields, the
    /// public wrapper sees the override and uses the explicit entry, so control does not come back
    /// here.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(System.IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Slot 24: wraps the DXF filer for the dxfOutFields override, mirroring slot 23 for output.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(System.IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 25: the R12 read variant, with the same filer wrapping and int status as slot 19.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(System.IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Slot 26: the R12 write variant of slot 24.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields_R12(System.IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 27: returns the mergeStyle override's result as an int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// Slot 28: the application name arrives as a UTF-16 string, and the handle of the result
    /// buffer the override returns goes back.
    /// </summary>
    private System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Slot 29: wraps the result buffer pointer as an OdResBuf for setXData.
    /// </summary>
    private void SwigDirectorMethodsetXData(System.IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 30: wraps the undo filer and the class object separately before calling
    /// applyPartialUndo.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(System.IntPtr pUndoFiler, System.IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 31: wraps the reactor id pointer in an OdDbObjectId for addPersistentReactor.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(System.IntPtr objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 32: same wrapping as slot 31, for removePersistentReactor.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(System.IntPtr objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 33: wraps the sub-object as an OdDbObject for recvPropagateModify.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(System.IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 34: no arguments; only the exception handling surrounds xmitPropagateModify.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 35: the only trampoline here with a ref parameter. The mapping arrives packed together
    /// with an update callback, and the override may replace the mapping object. The finally block
    /// reports a replacement to native code and then frees the packed data.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap) {
      System.IntPtr swig_ptr;
      // director_UnpackData splits idMap into the mapping pointer and the pointer of the update
      // callback used in the finally block.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swig_ptr, out System.IntPtr swig_ptr_update);
      // swig_ptr is kept, so the finally block can tell whether the override put a different
      // mapping object into swig_var_idMap.
      OdDbIdMapping swig_var_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(swig_ptr, false, true);
      try {
        // Passing swig_var_idMap by ref lets the override assign a new OdDbIdMapping, which the
        // finally block then detects.
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref swig_var_idMap);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      } finally {
        // Runs after a normal return and after any caught exception. It compares the handle of the
        // mapping now held with the original pointer.
        System.Runtime.InteropServices.HandleRef swig_result_ptr = OdDbIdMapping.getCPtr(swig_var_idMap);
        // If the override left the mapping as it was, the handles are equal and no update is sent.
        // For example, if swig_ptr was the passed-in mapping and the override assigned another
        // one, the new handle goes to the callback.
        if (swig_ptr != swig_result_ptr.Handle) {
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_ptr_update, swig_result_ptr.Handle);
        }
        // Frees the packed data after any update, so neither pointer from it is used again.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Slot 36: wraps both the source and the new object as OdDbObject for the copied override.
    /// </summary>
    private void SwigDirectorMethodcopied(System.IntPtr pObject, System.IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 37, the two-argument erased: wraps the object and passes the erasing flag unchanged.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(System.IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 38, the one-argument erased: only the object is wrapped and passed.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(System.IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 39: wraps the object as an OdDbObject for the goodbye override.
    /// </summary>
    private void SwigDirectorMethodgoodbye(System.IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 40: wraps the object for openedForModify.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(System.IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 41: wraps the object for modified.
    /// </summary>
    private void SwigDirectorMethodmodified(System.IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 42: wraps both the object and its sub-object as OdDbObject for subObjModified.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(System.IntPtr pObject, System.IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 43: wraps the object for modifyUndone.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(System.IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 44: wraps the object for modifiedXData.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(System.IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 45: wraps the object for unappended.
    /// </summary>
    private void SwigDirectorMethodunappended(System.IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 46: wraps the object for reappended.
    /// </summary>
    private void SwigDirectorMethodreappended(System.IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 47: receives an id rather than an object, wrapped in an OdDbObjectId for objectClosed.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(System.IntPtr objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 48: wraps the object for modifiedGraphics.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(System.IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 49: wraps the source as an OdRxObject for copyMeFrom.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(System.IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 50: wraps the filer as an OdDbFiler, calls the two-parameter getObjectSaveVersion and
    /// returns its version as an int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// Slot 51: the single-filer form, returning the override's version as an int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Slot 52: casts the version int to DwgVersion, wraps the replacement id, and returns the
    /// handle of the object the override yields.
    /// </summary>
    private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Slot 53: like slot 52, with the format int cast to OdDb_SaveType first.
    /// </summary>
    private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Slot 54: casts format and version to their enums, and turns a zero audit pointer into null
    /// as slot 18 does.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, System.IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 55: returns the handle of the drawable the override yields.
    /// </summary>
    private System.IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Slot 56: the field name arrives as UTF-16, the field pointer is wrapped, and the handle of
    /// the returned id goes back. Being value-returning, each catch clause rethrows after notifying
    /// native code, as in slot 5.
    /// </summary>
    private System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, System.IntPtr pField) {
      try {
        System.Runtime.InteropServices.HandleRef result = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Slot 57: removeField by id; wraps the id pointer and returns the status as an int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(System.IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Slot 58: removeField by name; returns the handle of the id the override yields, and rethrows
    /// after notifying native code, like slot 56.
    /// </summary>
    private System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName) {
      try {
        System.Runtime.InteropServices.HandleRef result = OdDbObjectId.getCPtr(removeField(fieldName));
        return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Slot 59: wraps the class pointer and returns the handle of the class the override chooses.
    /// </summary>
    private System.IntPtr SwigDirectorMethodsaveAsClass(System.IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// Slot 60: passes the raw class-id pointer through untouched, matching the IntPtr entry in
    /// swigMethodTypes60.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(System.IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Slot 61: wraps the DWG filer for dwgInContextData and returns its status as an int.
    /// </summary>
    private int SwigDirectorMethoddwgInContextData(System.IntPtr arg0) {
      return (int)dwgInContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
    }

    /// <summary>
    /// Slot 62: wraps the DWG filer for dwgOutContextData.
    /// </summary>
    private void SwigDirectorMethoddwgOutContextData(System.IntPtr arg0) {
      try {
        dwgOutContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 63: returns the handle of the context object the override yields.
    /// </summary>
    private System.IntPtr SwigDirectorMethodcontext() {
      return OdDbObjectContext.getCPtr(context()).Handle;
    }

    /// <summary>
    /// Slot 64: wraps the context pointer and returns the override's bool.
    /// </summary>
    private bool SwigDirectorMethodmatchesContext(System.IntPtr arg0) {
      return matchesContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
    }

    /// <summary>
    /// Slot 65: wraps the context pointer for setContext.
    /// </summary>
    private void SwigDirectorMethodsetContext(System.IntPtr arg0) {
      try {
        setContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 66: no arguments; only the exception handling surrounds setContextToNull.
    /// </summary>
    private void SwigDirectorMethodsetContextToNull() {
      try {
        setContextToNull();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 67: returns the getScale override's status as an int.
    /// </summary>
    private int SwigDirectorMethodgetScale(double arg0) {
      return (int)getScale(out arg0);
    }

    /// <summary>
    /// Slot 68: returns the handle inside the point wrapper the override yields. It rethrows after
    /// notifying native code because a value is required.
    /// </summary>
    private System.IntPtr SwigDirectorMethodalignmentPointInEcs() {
      try {
        System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(alignmentPointInEcs());
        return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Slot 69: returns the override's mode as its int value, the form horizontalMode's native side
    /// uses.
    /// </summary>
    private int SwigDirectorMethodhorizontalMode() {
      return (int)horizontalMode();
    }

    /// <summary>
    /// Slot 70: handled like slot 68, for the position point.
    /// </summary>
    private System.IntPtr SwigDirectorMethodpositionInEcs() {
      try {
        System.Runtime.InteropServices.HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(positionInEcs());
        return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Slot 71: the rotation double goes back unchanged.
    /// </summary>
    private double SwigDirectorMethodrotation() {
      return rotation();
    }

    /// <summary>
    /// Slot 72: wraps the incoming native point in an OdGePoint2d for setAlignmentPointInEcs.
    /// </summary>
    private void SwigDirectorMethodsetAlignmentPointInEcs(System.IntPtr arg0) {
      try {
        setAlignmentPointInEcs(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(arg0, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 73: casts the incoming int to OdDb_TextHorzMode without validation before calling
    /// setHorizontalMode.
    /// </summary>
    private void SwigDirectorMethodsetHorizontalMode(int arg0) {
      try {
        setHorizontalMode((QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextHorzMode)arg0);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 74: wraps the incoming point for setPositionInEcs, as slot 72 does.
    /// </summary>
    private void SwigDirectorMethodsetPositionInEcs(System.IntPtr arg0) {
      try {
        setPositionInEcs(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(arg0, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 75: passes the double straight to the setRotation override.
    /// </summary>
    private void SwigDirectorMethodsetRotation(double arg0) {
      try {
        setRotation(arg0);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

  }

}
