/*
 * Lets native code call back into C# overrides of OdDbEvalExpr virtual methods.
 * SwigDirectorConnect, run by the parameterless constructor, asks SwigDerivedClassHasMethod which
 * methods the runtime type overrides. It stores a delegate for each in a swigDelegate field and
 * hands all 78 fields to director_connect in one call. Each SwigDirectorMethod callback turns the
 * native pointers it receives into managed wrappers, calls the virtual method so the override
 * runs, and turns the result back into a pointer, integer or bool. Many callbacks catch managed
 * exceptions and pass them to TD_DbCoreIntegrated_Globals, so the error is raised on the native
 * side instead.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;

public partial class OdDbEvalExpr : OdDbObject {

  /// <summary>
  /// Delegate types matching the native callback signatures, numbered to line up with the
  /// swigDelegate fields, the swigMethodTypes arrays and the director_connect argument order.
  /// Object arguments travel as IntPtr, enums as int, and strings as UTF-16 through LPWStr.
  /// Renumbering any one of these breaks the positional match with director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbEvalExpr_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbEvalExpr_1();
  public delegate void SwigDelegateOdDbEvalExpr_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbEvalExpr_3();
  public delegate bool SwigDelegateOdDbEvalExpr_4();
  public delegate IntPtr SwigDelegateOdDbEvalExpr_5();
  public delegate void SwigDelegateOdDbEvalExpr_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbEvalExpr_7();
  public delegate uint SwigDelegateOdDbEvalExpr_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbEvalExpr_9();
  public delegate void SwigDelegateOdDbEvalExpr_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbEvalExpr_11(int mode);
  public delegate void SwigDelegateOdDbEvalExpr_12();
  public delegate int SwigDelegateOdDbEvalExpr_13(bool erasing);
  public delegate void SwigDelegateOdDbEvalExpr_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbEvalExpr_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbEvalExpr_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbEvalExpr_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbEvalExpr_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbEvalExpr_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbEvalExpr_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbEvalExpr_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbEvalExpr_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbEvalExpr_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbEvalExpr_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbEvalExpr_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbEvalExpr_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbEvalExpr_27();
  public delegate IntPtr SwigDelegateOdDbEvalExpr_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbEvalExpr_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbEvalExpr_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbEvalExpr_31(IntPtr objId);
  public delegate void SwigDelegateOdDbEvalExpr_32(IntPtr objId);
  public delegate void SwigDelegateOdDbEvalExpr_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbEvalExpr_34();
  public delegate void SwigDelegateOdDbEvalExpr_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbEvalExpr_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbEvalExpr_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbEvalExpr_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalExpr_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalExpr_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalExpr_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalExpr_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbEvalExpr_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalExpr_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalExpr_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalExpr_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalExpr_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbEvalExpr_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalExpr_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbEvalExpr_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbEvalExpr_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbEvalExpr_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbEvalExpr_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbEvalExpr_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbEvalExpr_55();
  public delegate IntPtr SwigDelegateOdDbEvalExpr_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbEvalExpr_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbEvalExpr_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbEvalExpr_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbEvalExpr_60(IntPtr pClsid);
  public delegate void SwigDelegateOdDbEvalExpr_61(IntPtr pGraph);
  public delegate void SwigDelegateOdDbEvalExpr_62(IntPtr pGraph);
  public delegate void SwigDelegateOdDbEvalExpr_63(uint adjNodeId);
  public delegate void SwigDelegateOdDbEvalExpr_64(uint adjEdgeNodeId);
  public delegate void SwigDelegateOdDbEvalExpr_65(uint fromId, uint toId, bool isInvertible);
  public delegate void SwigDelegateOdDbEvalExpr_66(IntPtr pFromGraph);
  public delegate void SwigDelegateOdDbEvalExpr_67(IntPtr pIntoGraph);
  public delegate void SwigDelegateOdDbEvalExpr_68(IntPtr pIntoGraph);
  public delegate bool SwigDelegateOdDbEvalExpr_69();
  public delegate void SwigDelegateOdDbEvalExpr_70(IntPtr argumentActiveList);
  public delegate void SwigDelegateOdDbEvalExpr_71(bool nodeIsActive);
  public delegate void SwigDelegateOdDbEvalExpr_72(bool nodeIsActive);
  public delegate void SwigDelegateOdDbEvalExpr_73(bool nodeIsActive);
  public delegate bool SwigDelegateOdDbEvalExpr_74(IntPtr evalContext);
  public delegate bool SwigDelegateOdDbEvalExpr_75(IntPtr pOther);
  public delegate void SwigDelegateOdDbEvalExpr_76(IntPtr idMap);
  public delegate int SwigDelegateOdDbEvalExpr_77(IntPtr arg0);
  /// <summary>
  /// Holds each callback delegate for the wrapper's lifetime. A delegate handed to native code as a
  /// function pointer must stay referenced from managed code, or the garbage collector may reclaim
  /// it while native code can still call it. Fields for methods the runtime type does not override
  /// stay null.
  /// </summary>
  private SwigDelegateOdDbEvalExpr_0 swigDelegate0;
  private SwigDelegateOdDbEvalExpr_1 swigDelegate1;
  private SwigDelegateOdDbEvalExpr_2 swigDelegate2;
  private SwigDelegateOdDbEvalExpr_3 swigDelegate3;
  private SwigDelegateOdDbEvalExpr_4 swigDelegate4;
  private SwigDelegateOdDbEvalExpr_5 swigDelegate5;
  private SwigDelegateOdDbEvalExpr_6 swigDelegate6;
  private SwigDelegateOdDbEvalExpr_7 swigDelegate7;
  private SwigDelegateOdDbEvalExpr_8 swigDelegate8;
  private SwigDelegateOdDbEvalExpr_9 swigDelegate9;
  private SwigDelegateOdDbEvalExpr_10 swigDelegate10;
  private SwigDelegateOdDbEvalExpr_11 swigDelegate11;
  private SwigDelegateOdDbEvalExpr_12 swigDelegate12;
  private SwigDelegateOdDbEvalExpr_13 swigDelegate13;
  private SwigDelegateOdDbEvalExpr_14 swigDelegate14;
  private SwigDelegateOdDbEvalExpr_15 swigDelegate15;
  private SwigDelegateOdDbEvalExpr_16 swigDelegate16;
  private SwigDelegateOdDbEvalExpr_17 swigDelegate17;
  private SwigDelegateOdDbEvalExpr_18 swigDelegate18;
  private SwigDelegateOdDbEvalExpr_19 swigDelegate19;
  private SwigDelegateOdDbEvalExpr_20 swigDelegate20;
  private SwigDelegateOdDbEvalExpr_21 swigDelegate21;
  private SwigDelegateOdDbEvalExpr_22 swigDelegate22;
  private SwigDelegateOdDbEvalExpr_23 swigDelegate23;
  private SwigDelegateOdDbEvalExpr_24 swigDelegate24;
  private SwigDelegateOdDbEvalExpr_25 swigDelegate25;
  private SwigDelegateOdDbEvalExpr_26 swigDelegate26;
  private SwigDelegateOdDbEvalExpr_27 swigDelegate27;
  private SwigDelegateOdDbEvalExpr_28 swigDelegate28;
  private SwigDelegateOdDbEvalExpr_29 swigDelegate29;
  private SwigDelegateOdDbEvalExpr_30 swigDelegate30;
  private SwigDelegateOdDbEvalExpr_31 swigDelegate31;
  private SwigDelegateOdDbEvalExpr_32 swigDelegate32;
  private SwigDelegateOdDbEvalExpr_33 swigDelegate33;
  private SwigDelegateOdDbEvalExpr_34 swigDelegate34;
  private SwigDelegateOdDbEvalExpr_35 swigDelegate35;
  private SwigDelegateOdDbEvalExpr_36 swigDelegate36;
  private SwigDelegateOdDbEvalExpr_37 swigDelegate37;
  private SwigDelegateOdDbEvalExpr_38 swigDelegate38;
  private SwigDelegateOdDbEvalExpr_39 swigDelegate39;
  private SwigDelegateOdDbEvalExpr_40 swigDelegate40;
  private SwigDelegateOdDbEvalExpr_41 swigDelegate41;
  private SwigDelegateOdDbEvalExpr_42 swigDelegate42;
  private SwigDelegateOdDbEvalExpr_43 swigDelegate43;
  private SwigDelegateOdDbEvalExpr_44 swigDelegate44;
  private SwigDelegateOdDbEvalExpr_45 swigDelegate45;
  private SwigDelegateOdDbEvalExpr_46 swigDelegate46;
  private SwigDelegateOdDbEvalExpr_47 swigDelegate47;
  private SwigDelegateOdDbEvalExpr_48 swigDelegate48;
  private SwigDelegateOdDbEvalExpr_49 swigDelegate49;
  private SwigDelegateOdDbEvalExpr_50 swigDelegate50;
  private SwigDelegateOdDbEvalExpr_51 swigDelegate51;
  private SwigDelegateOdDbEvalExpr_52 swigDelegate52;
  private SwigDelegateOdDbEvalExpr_53 swigDelegate53;
  private SwigDelegateOdDbEvalExpr_54 swigDelegate54;
  private SwigDelegateOdDbEvalExpr_55 swigDelegate55;
  private SwigDelegateOdDbEvalExpr_56 swigDelegate56;
  private SwigDelegateOdDbEvalExpr_57 swigDelegate57;
  private SwigDelegateOdDbEvalExpr_58 swigDelegate58;
  private SwigDelegateOdDbEvalExpr_59 swigDelegate59;
  private SwigDelegateOdDbEvalExpr_60 swigDelegate60;
  private SwigDelegateOdDbEvalExpr_61 swigDelegate61;
  private SwigDelegateOdDbEvalExpr_62 swigDelegate62;
  private SwigDelegateOdDbEvalExpr_63 swigDelegate63;
  private SwigDelegateOdDbEvalExpr_64 swigDelegate64;
  private SwigDelegateOdDbEvalExpr_65 swigDelegate65;
  private SwigDelegateOdDbEvalExpr_66 swigDelegate66;
  private SwigDelegateOdDbEvalExpr_67 swigDelegate67;
  private SwigDelegateOdDbEvalExpr_68 swigDelegate68;
  private SwigDelegateOdDbEvalExpr_69 swigDelegate69;
  private SwigDelegateOdDbEvalExpr_70 swigDelegate70;
  private SwigDelegateOdDbEvalExpr_71 swigDelegate71;
  private SwigDelegateOdDbEvalExpr_72 swigDelegate72;
  private SwigDelegateOdDbEvalExpr_73 swigDelegate73;
  private SwigDelegateOdDbEvalExpr_74 swigDelegate74;
  private SwigDelegateOdDbEvalExpr_75 swigDelegate75;
  private SwigDelegateOdDbEvalExpr_76 swigDelegate76;
  private SwigDelegateOdDbEvalExpr_77 swigDelegate77;

  private object locker = new object();
  /// <summary>
  /// Builds delegates only for overridden methods, then connects them all at once. It runs from the
  /// parameterless constructor after swigCPtr is set. For a subclass overriding only evaluate,
  /// swigDelegate74 is set and the other 77 fields stay null when passed to native code.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the same name and parameter-type array as the matching public wrapper, so
    // the wrapper and the native callback agree on whether an override exists.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbEvalExpr_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbEvalExpr_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbEvalExpr_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbEvalExpr_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbEvalExpr_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbEvalExpr_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbEvalExpr_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbEvalExpr_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbEvalExpr_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbEvalExpr_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbEvalExpr_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbEvalExpr_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbEvalExpr_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbEvalExpr_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbEvalExpr_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads, with three, two and one parameters. They are told apart
    // only by swigMethodTypes15, 16 and 17, and each maps to its own delegate and callback.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbEvalExpr_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbEvalExpr_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbEvalExpr_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbEvalExpr_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbEvalExpr_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbEvalExpr_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbEvalExpr_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbEvalExpr_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbEvalExpr_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbEvalExpr_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbEvalExpr_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbEvalExpr_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbEvalExpr_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbEvalExpr_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbEvalExpr_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbEvalExpr_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbEvalExpr_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbEvalExpr_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbEvalExpr_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbEvalExpr_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbEvalExpr_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbEvalExpr_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbEvalExpr_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbEvalExpr_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbEvalExpr_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbEvalExpr_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbEvalExpr_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbEvalExpr_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbEvalExpr_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbEvalExpr_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbEvalExpr_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbEvalExpr_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbEvalExpr_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbEvalExpr_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbEvalExpr_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbEvalExpr_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbEvalExpr_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbEvalExpr_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbEvalExpr_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbEvalExpr_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbEvalExpr_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbEvalExpr_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbEvalExpr_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbEvalExpr_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbEvalExpr_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbEvalExpr_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("addedToGraph", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbEvalExpr_61(SwigDirectorMethodaddedToGraph);
    if (SwigDerivedClassHasMethod("removedFromGraph", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbEvalExpr_62(SwigDirectorMethodremovedFromGraph);
    if (SwigDerivedClassHasMethod("adjacentNodeRemoved", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbEvalExpr_63(SwigDirectorMethodadjacentNodeRemoved);
    if (SwigDerivedClassHasMethod("adjacentEdgeRemoved", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbEvalExpr_64(SwigDirectorMethodadjacentEdgeRemoved);
    if (SwigDerivedClassHasMethod("adjacentEdgeAdded", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbEvalExpr_65(SwigDirectorMethodadjacentEdgeAdded);
    if (SwigDerivedClassHasMethod("movedFromGraph", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbEvalExpr_66(SwigDirectorMethodmovedFromGraph);
    if (SwigDerivedClassHasMethod("movedIntoGraph", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbEvalExpr_67(SwigDirectorMethodmovedIntoGraph);
    if (SwigDerivedClassHasMethod("copiedIntoGraph", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbEvalExpr_68(SwigDirectorMethodcopiedIntoGraph);
    if (SwigDerivedClassHasMethod("isActivatable", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbEvalExpr_69(SwigDirectorMethodisActivatable);
    if (SwigDerivedClassHasMethod("activated", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbEvalExpr_70(SwigDirectorMethodactivated);
    if (SwigDerivedClassHasMethod("graphEvalStart", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbEvalExpr_71(SwigDirectorMethodgraphEvalStart);
    if (SwigDerivedClassHasMethod("graphEvalEnd", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbEvalExpr_72(SwigDirectorMethodgraphEvalEnd);
    if (SwigDerivedClassHasMethod("graphEvalAbort", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbEvalExpr_73(SwigDirectorMethodgraphEvalAbort);
    if (SwigDerivedClassHasMethod("evaluate", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbEvalExpr_74(SwigDirectorMethodevaluate);
    if (SwigDerivedClassHasMethod("equals", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbEvalExpr_75(SwigDirectorMethodequals);
    if (SwigDerivedClassHasMethod("remappedNodeIds", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbEvalExpr_76(SwigDirectorMethodremappedNodeIds);
    if (SwigDerivedClassHasMethod("postInDatabase", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbEvalExpr_77(SwigDirectorMethodpostInDatabase);
    // Passes the native object and all 78 delegates positionally. The order must match delegate
    // numbers 0 through 77.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with this exact name and parameter list on
  /// the runtime type. It then reports whether that method is declared below OdDbEvalExpr. For a
  /// plain OdDbEvalExpr, the declaring type is OdDbEvalExpr itself and IsSubclassOf returns false.
  /// For a subclass MyExpr overriding evaluate, the declaring type is MyExpr and the result is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, which is what separates an override from the
    // inherited declaration. Methods inherited from OdDbObject are declared above OdDbEvalExpr, so
    // they also give false unless a class below OdDbEvalExpr overrides them.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbEvalExpr));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Parameter types for the reflection lookup of queryX, listed in order. An override must take
  /// exactly one OdRxClass to be detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Wraps the incoming class pointer, calls queryX so a managed override runs, and returns the
  /// native address of the result. It has no catch blocks.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// An empty array matches the parameterless isA overload.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// Returns the native address of the OdRxClass that isA reports, converted through
  /// OdRxClass.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Lookup types for copyFrom with a single OdRxObject source.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The void callbacks follow this shape. The pointer is wrapped, the virtual method runs, and any
  /// managed exception is caught and passed to throw_native_OdError or
  /// throw_native_exception_string. The catch blocks go from OdEdEmptyInput and OdEdOtherInput to
  /// OdError and finally Exception, whose text is passed on through ToString.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
   copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// No parameters; the callback returns the enum as int, matching SwigDelegateOdDbEvalExpr_3.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private static Type[] swigMethodTypes4 = new Type[] {  };
  /// <summary>
  /// Returns the override's bool directly, with no conversion or catch.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// A value-returning callback with error translation. The body sits in an immediately invoked
  /// Func so that each catch can throw after notifying native code. C# requires every path of a
  /// non-void lambda to return or throw, and the throw statements satisfy that.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
        return ((Func<IntPtr>) (() => {
          try {
       // Returns the native address of the OdDbStub that id() yields, converted through
       // OdDbStub.getCPtr.
       HandleRef __cPtr__ = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); return __cPtr__.Handle; }
          catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          throw ex;
        }
          catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          throw ex;
        }
          catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          throw ex;
        }
          catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
          throw ex; }
        }))();
  }

  /// <summary>
  /// Lookup types for setGsNode with one OdGsCache argument.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  /// <summary>
  /// Wraps the cache pointer as OdGsCache and forwards it to setGsNode, with the usual exception
  /// translation.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
   setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes7 = new Type[] {  };
  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the native address of the cache that gsNode() reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle                ;
  }

  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  /// <summary>
  /// Wraps the viewport draw pointer as OdGiViewportDraw and returns the override's unsigned flags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  private static Type[] swigMethodTypes9 = new Type[] {  };
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the override's unsigned flags unchanged; there are no arguments to convert.
    return subRegenSupportFlags();
  }

  /// <summary>
  /// setOwnerId takes an OdDbObjectId by value, so this array lists OdDbObjectId rather than a
  /// pointer type.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
   // The id wrapper is built with true as its second argument. The other OdDbObjectId callbacks
   // here, except removeField__SWIG_0, pass false.
   setOwnerId(new OdDbObjectId(ownerId, true));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// Matches an override taking OdDb_OpenMode; the native side sends the mode as int.
  /// </summary>
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  private int SwigDirectorMethodsubOpen(int mode) {
    // Casts the int to OdDb_OpenMode for the override and casts its result back to int, with no
    // range checks either way.
    return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Empty array for the parameterless subClose.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] {  };
  /// <summary>
  /// Calls subClose with the standard exception translation; there are no arguments to convert.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
   subClose();
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  /// <summary>
  /// Forwards the erasing flag unchanged and returns the override's result as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the replacement object as OdDbObject before calling subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
   subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// Three-parameter subSwapIdWith: the id plus both swap flags.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
   subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// Two-parameter subSwapIdWith; it has no extended-dictionary flag.
  /// </summary>
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
   subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// One-parameter subSwapIdWith taking only the other id.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
   // Each subSwapIdWith callback wraps otherId with false as the second OdDbObjectId argument.
   subSwapIdWith(new OdDbObjectId(otherId, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// Lookup types for audit with one OdDbAuditInfo argument.
  /// </summary>
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
   // A zero pointer becomes null instead of a wrapper around address zero, so the override can
   // test for a missing audit info.
   audit(pAuditInfo == System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// Wraps the filer as OdDbDxfFiler and returns the override's result as int. It has no catch
  /// blocks.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// Void DXF output hook with the usual exception translation around dxfOut.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
   dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// The public dwgInFields wrapper also uses this array, so the wrapper's choice of native entry
  /// and this callback's registration stay consistent.
  /// </summary>
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
  /// <summary>
  /// Returns the override's OdResult as int for native code. It has no catch blocks.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
  }

  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
  /// <summary>
  /// Wraps the DWG filer and calls dwgOutFields, translating managed exceptions for native code.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
   dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// DXF counterpart of dwgInFields; the result is cast to int with no catch blocks.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// Shares swigMethodTypes24 with the public dxfOutFields wrapper.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
   dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// The R12 variants use OdDbDxfFiler, like the other DXF hooks, but are registered under their
  /// own names.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// Calls dxfOutFields_R12 with the standard exception translation.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
   dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes27 = new Type[] {  };
  /// <summary>
  /// Returns the merge style enum as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// xData takes the application name as a string; the delegate marshals it from UTF-16 through
  /// LPWStr.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    // Returns the native address of the OdResBuf produced by xData, converted through
    // OdResBuf.getCPtr.
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  /// <summary>
  /// Wraps the result buffer as OdResBuf before calling setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
   setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// Two-parameter lookup: the undo filer as OdDbDwgFiler, then the class as OdRxClass, in that
  /// order.
  /// </summary>
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Wraps both pointers separately before calling applyPartialUndo.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
   applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// Reactor ids arrive as pointers and are wrapped as OdDbObjectId with false as the second
  /// argument.
  /// </summary>
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
   addPersistentReactor(new OdDbObjectId(objId, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// Same id wrapping as addPersistentReactor, forwarded to removePersistentReactor.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
   removePersistentReactor(new OdDbObjectId(objId, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the sub-object as OdDbObject and calls recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
   recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// Parameterless; only the exception translation surrounds xmitPropagateModify.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
   xmitPropagateModify();
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// MakeByRefType makes the lookup match an override whose third parameter is ref OdDbIdMapping.
  /// Without it, that override would not be detected.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  /// <summary>
  /// Handles the by-ref id map. Native code sends a packed value holding the current map pointer
  /// and an update target. If the override assigns a different mapping to idMapTrans, native code
  /// is told the new pointer. The packed data is freed on every exit path.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    // Splits the packed idMap into DataPtr, the current mapping, and CallerPtr, used later to
    // report a replacement.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out IntPtr DataPtr, out IntPtr CallerPtr);

    // Wraps the current mapping in a local so it can be passed by ref and compared afterwards.
    OdDbIdMapping idMapTrans = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(DataPtr, false, true);

    try {
   appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false), ref idMapTrans);
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
    finally {
      // Runs in finally, so the comparison and the free happen even when a catch above has already
      // reported an error.
      IntPtr NewCPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapTrans).Handle;

      // If the override left idMapTrans as it was, the addresses match and no update is made. If
      // it assigned another mapping, that mapping's address is sent through
      // director_callUpdateFunction.
      if (DataPtr != NewCPtr) 
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(CallerPtr, NewCPtr );

      // Releases the packed idMap after the update decision, whatever the outcome of the call.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
     }
  }

  /// <summary>
  /// Two OdDbObject parameters, the original and the new object, in that order.
  /// </summary>
  private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  /// <summary>
  /// Wraps each pointer separately and calls copied with the standard exception translation.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
   copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// erased overload with the erasing flag; swigMethodTypes38 is the one-parameter form.
  /// </summary>
  private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
   // Forwards the flag unchanged alongside the wrapped object.
   erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), erasing);
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// One-parameter erased overload, registered separately from the two-parameter form.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
   erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the departing object and calls goodbye, translating managed exceptions.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
   goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the object opened for modify and forwards it to openedForModify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
   openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards the wrapped object to modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
   modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  /// <summary>
  /// Wraps both the object and its sub-object before calling subObjModified.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
   subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards the wrapped object to modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
   modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards the wrapped object to modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
   modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards the wrapped object to unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
   unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards the wrapped object to reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
   reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// objectClosed takes an id rather than an object, so the lookup lists OdDbObjectId.
  /// </summary>
  private static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
   // The id is wrapped with false as the second argument, as in the reactor callbacks.
   objectClosed(new OdDbObjectId(objectId, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Forwards the wrapped object to modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
   modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// Same single-OdRxObject lookup as copyFrom, but registered under the name copyMeFrom.
  /// </summary>
  private static Type[] swigMethodTypes49 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// Wraps the source as OdRxObject and calls copyMeFrom with the standard exception translation.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
   copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  /// <summary>
  /// Reflection represents both ref and out parameters as by-ref types, so MakeByRefType is needed
  /// to match an override with out MaintReleaseVer.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  /// <summary>
  /// Wraps the filer and passes pMaintVer as the out argument. The override's version result is
  /// returned as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false), out pMaintVer);
  }

  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// Overload without the maintenance version; only the filer is wrapped.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false));
  }

  /// <summary>
  /// The third entry is a by-ref bool so that an override with out bool exchangeXData is matched.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    // Casts ver to DwgVersion, wraps replaceId with false as the second argument, and returns the
    // native address of the object the override produces.
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  /// <summary>
  /// Four-parameter form; format is cast to OdDb_SaveType before the same conversions as the
  /// three-parameter form.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  /// <summary>
  /// Casts both ints to their enums and passes null for a zero audit pointer, as the audit callback
  /// does.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
   composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes55 = new Type[] {  };
  private IntPtr SwigDirectorMethoddrawable() {
    // Returns the native address of the drawable that drawable() reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle                        ;
  }

  /// <summary>
  /// Lookup types for setField: the field name string, then the OdDbField.
  /// </summary>
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  /// <summary>
  /// Uses the Func form so that every catch can throw and the lambda satisfies its return type. The
  /// result is the native address of the returned OdDbObjectId.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
        return ((Func<IntPtr>) (() => {
          try {
       HandleRef __cPtr__ = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false))); return __cPtr__.Handle; }
          catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          throw ex;
        }
          catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          throw ex;
        }
          catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          throw ex;
        }
          catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
          throw ex; }
        }))();
  }

  /// <summary>
  /// This removeField overload is chosen by an OdDbObjectId parameter; swigMethodTypes58 selects
  /// the string overload.
  /// </summary>
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    // Wraps fieldId with true as the second argument, like setOwnerId and unlike the other id
    // callbacks.
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  /// <summary>
  /// String overload of removeField. It returns the removed field's id address, with the same
  /// Func-based error translation as setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
        return ((Func<IntPtr>) (() => {
          try {
       HandleRef __cPtr__ = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName)); return __cPtr__.Handle; }
          catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          throw ex;
        }
          catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          throw ex;
        }
          catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
          throw ex;
        }
          catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
          throw ex; }
        }))();
  }

  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Wraps the class pointer and returns the address of the OdRxClass that saveAsClass chooses.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false))).Handle;
  }

  /// <summary>
  /// subGetClassID takes a raw IntPtr, so the lookup lists IntPtr itself and the pointer is passed
  /// through unwrapped.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    // Returns the override's result as int; pClsid is not converted.
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Graph hooks from here on match the public virtual wrappers in OdDbEvalExpr.cs, which share
  /// these arrays.
  /// </summary>
  private static Type[] swigMethodTypes61 = new Type[] { typeof(OdDbEvalGraph) };
  /// <summary>
  /// Wraps the graph pointer as OdDbEvalGraph and calls addedToGraph, translating managed
  /// exceptions.
  /// </summary>
  private void SwigDirectorMethodaddedToGraph(IntPtr pGraph) {
    try {
   addedToGraph(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalGraph>(pGraph, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbEvalGraph) };
  /// <summary>
  /// Same wrapping as addedToGraph, forwarded to removedFromGraph.
  /// </summary>
  private void SwigDirectorMethodremovedFromGraph(IntPtr pGraph) {
    try {
   removedFromGraph(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalGraph>(pGraph, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes63 = new Type[] { typeof(uint) };
  /// <summary>
  /// The unsigned node id needs no conversion; only the exception translation is added.
  /// </summary>
  private void SwigDirectorMethodadjacentNodeRemoved(uint adjNodeId) {
    try {
   adjacentNodeRemoved(adjNodeId);
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes64 = new Type[] { typeof(uint) };
  /// <summary>
  /// Forwards the edge's node id unchanged to adjacentEdgeRemoved.
  /// </summary>
  private void SwigDirectorMethodadjacentEdgeRemoved(uint adjEdgeNodeId) {
    try {
   adjacentEdgeRemoved(adjEdgeNodeId);
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes65 = new Type[] { typeof(uint), typeof(uint), typeof(bool) };
  /// <summary>
  /// Forwards both ids and the invertible flag unchanged to adjacentEdgeAdded.
  /// </summary>
  private void SwigDirectorMethodadjacentEdgeAdded(uint fromId, uint toId, bool isInvertible) {
    try {
   adjacentEdgeAdded(fromId, toId, isInvertible);
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes66 = new Type[] { typeof(OdDbEvalGraph) };
  /// <summary>
  /// Wraps the source graph and calls movedFromGraph.
  /// </summary>
  private void SwigDirectorMethodmovedFromGraph(IntPtr pFromGraph) {
    try {
   movedFromGraph(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalGraph>(pFromGraph, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes67 = new Type[] { typeof(OdDbEvalGraph) };
  /// <summary>
  /// Wraps the destination graph and calls movedIntoGraph.
  /// </summary>
  private void SwigDirectorMethodmovedIntoGraph(IntPtr pIntoGraph) {
    try {
   movedIntoGraph(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalGraph>(pIntoGraph, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes68 = new Type[] { typeof(OdDbEvalGraph) };
  /// <summary>
  /// Wraps the destination graph and calls copiedIntoGraph.
  /// </summary>
  private void SwigDirectorMethodcopiedIntoGraph(IntPtr pIntoGraph) {
    try {
   copiedIntoGraph(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalGraph>(pIntoGraph, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes69 = new Type[] {  };
  /// <summary>
  /// Returns the override's bool directly, with no catch blocks.
  /// </summary>
  private bool SwigDirectorMethodisActivatable() {
    return isActivatable();
  }

  private static Type[] swigMethodTypes70 = new Type[] { typeof(OdDbEvalNodeIdArray) };
  /// <summary>
  /// Wraps the active-argument list with false as the second OdDbEvalNodeIdArray argument, then
  /// calls activated.
  /// </summary>
  private void SwigDirectorMethodactivated(IntPtr argumentActiveList) {
    try {
   activated(new OdDbEvalNodeIdArray(argumentActiveList, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes71 = new Type[] { typeof(bool) };
  /// <summary>
  /// The three evaluation notifications pass nodeIsActive through unchanged and differ only in the
  /// method they call.
  /// </summary>
  private void SwigDirectorMethodgraphEvalStart(bool nodeIsActive) {
    try {
   graphEvalStart(nodeIsActive);
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes72 = new Type[] { typeof(bool) };
  /// <summary>
  /// Forwards nodeIsActive to graphEvalEnd.
  /// </summary>
  private void SwigDirectorMethodgraphEvalEnd(bool nodeIsActive) {
    try {
   graphEvalEnd(nodeIsActive);
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes73 = new Type[] { typeof(bool) };
  /// <summary>
  /// Forwards nodeIsActive to graphEvalAbort.
  /// </summary>
  private void SwigDirectorMethodgraphEvalAbort(bool nodeIsActive) {
    try {
   graphEvalAbort(nodeIsActive);
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes74 = new Type[] { typeof(OdDbEvalContext) };
  /// <summary>
  /// Wraps the context as OdDbEvalContext and returns the override's bool directly, with no catch
  /// blocks.
  /// </summary>
  private bool SwigDirectorMethodevaluate(IntPtr evalContext) {
    return evaluate(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalContext>(evalContext, false));
  }

  private static Type[] swigMethodTypes75 = new Type[] { typeof(OdDbEvalExpr) };
  /// <summary>
  /// Wraps the other expression as OdDbEvalExpr and returns the override's comparison result.
  /// </summary>
  private bool SwigDirectorMethodequals(IntPtr pOther) {
    return equals(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalExpr>(pOther, false));
  }

  private static Type[] swigMethodTypes76 = new Type[] { typeof(OdDbEvalIdMap) };
  /// <summary>
  /// Wraps the id map with false as the second OdDbEvalIdMap argument, then calls remappedNodeIds.
  /// </summary>
  private void SwigDirectorMethodremappedNodeIds(IntPtr idMap) {
    try {
   remappedNodeIds(new OdDbEvalIdMap(idMap, false));
    }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError ex ) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex); }
    catch ( Exception ex ) { TD_DbCoreIntegrated_Globals.throw_native_exception_string( ex.ToString()); }
  }

  private static Type[] swigMethodTypes77 = new Type[] { typeof(OdDbDatabase) };
  /// <summary>
  /// Wraps the database and returns the override's OdResult as int.
  /// </summary>
  private int SwigDirectorMethodpostInDatabase(IntPtr arg0) {
    return (int)postInDatabase(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDatabase>(arg0, false));
  }
}
}
