/*
 * Wraps a native section-settings object so managed code can read and write its options for each
 * section type and geometry kind, and so a managed subclass can override the native object's
 * virtual methods. Each public call passes swigCPtr and its arguments, with enums sent as ints, to
 * an entry in TD_DbCoreIntegrated_GlobalsPINVOKE. It then checks SWIGPendingException and rethrows
 * any error the native side recorded. SwigDirectorConnect uses reflection over the swigMethodTypes
 * arrays to find overrides and passes one delegate slot per overridable virtual to native code.
 * Native callbacks return through the SwigDirectorMethod handlers, which wrap pointers, call the
 * managed virtual and report exceptions back as native errors.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

/// <summary>
/// &lt;group TD_Db_Classes&gt;
/// </summary>
public class OdDbSectionSettings : OdDbObject {
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer after conversion by
  /// OdDbSectionSettings_SWIGUpcast, while this class keeps cPtr unchanged in swigCPtr for its own
  /// native calls. cMemoryOwn decides whether Dispose deletes the native object or only forgets it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbSectionSettings(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    // A HandleRef pairs the pointer with this wrapper, which keeps the wrapper reachable for the
    // whole of each P/Invoke call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native calls receive. A null wrapper maps to a zero pointer, so a null
  /// OdDbSectionSettings argument reaches native code as a null pointer rather than causing a
  /// managed exception here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSectionSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The whole body holds the wrapper's monitor, so
  /// concurrent Dispose calls on one instance run one after another.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never held a pointer. In that case
      // only the base disposal below runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the native delete, so a later pass through this method can
          // never reach delete_OdDbSectionSettings for the same object a second time.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbSectionSettings(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so any later call on
        // the wrapper sends a null pointer rather than the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs on every call, including repeat calls made after the handle is already
      // zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Turns any OdRxObject wrapper into an OdDbSectionSettings wrapper through the native cast
  /// entry. It passes true for both Helpers.GetRXObject flags, as createObject does, while desc and
  /// isA pass false for the first flag. A null pObj reaches the native cast as a zero pointer
  /// through OdRxObject.getCPtr.
  /// </summary>
  public static OdDbSectionSettings cast(OdRxObject pObj) {
    OdDbSectionSettings ret = Helpers.GetRXObject<OdDbSectionSettings>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are stored as a pending exception instead of being thrown across the
    // boundary. This check raises them as a managed exception before the result is returned. The
    // same check follows every native call in the class, so a pending error always wins over a
    // returned value.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance or handle. It returns the class descriptor for the type,
  /// wrapped with the same flags as isA.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the object's runtime class. C# virtual dispatch sends isA() to the most derived
  /// override. So when SwigDerivedClassHasMethod finds an override, this body is reached only
  /// through a base call from it, and it uses the explicit native entry. Otherwise it uses the
  /// plain native isA. queryX and the four filer methods below choose their native entry the same
  /// way.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_isASwigExplicitOdDbSectionSettings(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the protocol extension object for protocolClass, choosing between the two native
  /// entries by checking swigMethodTypes0. The argument goes across through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_queryXSwigExplicitOdDbSectionSettings(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this object's fields through a DWG filer and uses swigMethodTypes21 for the override
  /// check, the same index that SwigDirectorConnect uses for delegate 21. The native int status is
  /// cast to OdResult without a range check, so an unknown code still comes back as an OdResult
  /// value.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int result = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_dwgInFieldsSwigExplicitOdDbSectionSettings(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)result;
  }

  /// <summary>
  /// Writes the fields to a DWG filer. It has no return value, so a failure can surface only
  /// through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_dwgOutFieldsSwigExplicitOdDbSectionSettings(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DXF form of dwgInFields. It is keyed to swigMethodTypes23 and casts the native status to
  /// OdResult in the same way.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int result = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_dxfInFieldsSwigExplicitOdDbSectionSettings(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)result;
  }

  /// <summary>
  /// The DXF form of dwgOutFields, keyed to swigMethodTypes24. As there, failures surface only as a
  /// pending exception.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_dxfOutFieldsSwigExplicitOdDbSectionSettings(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// This parameterless overload maps to the native entry reset__SWIG_0. It takes no section type,
  /// so what it resets is decided entirely on the native side.
  /// </summary>
  public void reset() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_reset__SWIG_0(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload maps to the native entry reset__SWIG_1 and sends the section type as its
  /// underlying int value.
  /// </summary>
  public void reset(OdDbSectionSettings_SectionType nSecType) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_reset__SWIG_1(swigCPtr, (int)nSecType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast back to OdDbSectionSettings_SectionType. C# allows any int in that
  /// cast, so a value with no named member still comes back as a numeric enum value.
  /// </summary>
  public OdDbSectionSettings_SectionType currentSectionType() {
    int result = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_currentSectionType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbSectionSettings_SectionType)result;
  }

  /// <summary>
  /// Sends the new current section type as its int value. No check on the enum value happens on the
  /// managed side.
  /// </summary>
  public void setCurrentSectionType(OdDbSectionSettings_SectionType nSecType) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setCurrentSectionType(swigCPtr, (int)nSecType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the generation options for one section type. The int result is cast to
  /// OdDbSectionSettings_Generation unchanged, whatever its value.
  /// </summary>
  public OdDbSectionSettings_Generation generationOptions(OdDbSectionSettings_SectionType nSecType) {
    int result = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_generationOptions(swigCPtr, (int)nSecType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbSectionSettings_Generation)result;
  }

  /// <summary>
  /// Stores generation options for one section type. Both enums are sent as ints, in the order
  /// section type then options.
  /// </summary>
  public void setGenerationOptions(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Generation nOptions) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setGenerationOptions(swigCPtr, (int)nSecType, (int)nOptions);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call receives the caller's array only by its handle and returns nothing, so any
  /// result comes back through that array. The caller must therefore create the array before
  /// calling.
  /// </summary>
  public void getSourceObjects(OdDbSectionSettings_SectionType nSecType, OdDbObjectIdArray ids) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_getSourceObjects(swigCPtr, (int)nSecType, OdDbObjectIdArray.getCPtr(ids));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the source ids for one section type by the array's handle. The array wrapper itself
  /// stays with the caller.
  /// </summary>
  public void setSourceObjects(OdDbSectionSettings_SectionType nSecType, OdDbObjectIdArray ids) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setSourceObjects(swigCPtr, (int)nSecType, OdDbObjectIdArray.getCPtr(ids));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the destination block id for one section type as a new OdDbObjectId wrapper. The
  /// wrapper is built with true as its second argument, the same form that color() uses for its
  /// result.
  /// </summary>
  public OdDbObjectId destinationBlock(OdDbSectionSettings_SectionType nSecType) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_destinationBlock(swigCPtr, (int)nSecType), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the block id by its handle together with the section type. No value is returned, so
  /// errors appear only as a pending exception.
  /// </summary>
  public void setDestinationBlock(OdDbSectionSettings_SectionType nSecType, OdDbObjectId id) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setDestinationBlock(swigCPtr, (int)nSecType, OdDbObjectId.getCPtr(id));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the destination file name for one section type. The conversion from the native string
  /// is done by the P/Invoke declaration, not here.
  /// </summary>
  public string destinationFile(OdDbSectionSettings_SectionType nSecType) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_destinationFile(swigCPtr, (int)nSecType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the file name together with the section type. The string marshalling is left to the
  /// P/Invoke declaration.
  /// </summary>
  public void setDestinationFile(OdDbSectionSettings_SectionType nSecType, string pszFileName) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setDestinationFile(swigCPtr, (int)nSecType, pszFileName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor from here down takes both a section type and a geometry kind, each sent as an
  /// int. So every property below is addressed by that pair. This one returns the visibility flag
  /// for the pair.
  /// </summary>
  public bool visibility(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_visibility(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the visibility flag for one section-type and geometry pair. The bool goes across
  /// unchanged.
  /// </summary>
  public void setVisibility(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, bool bVisible) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setVisibility(swigCPtr, (int)nSecType, (int)nGeometry, bVisible);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native color result in a new OdCmColor built with true as its second argument, like
  /// the id returned by destinationBlock.
  /// </summary>
  public OdCmColor color(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    OdCmColor ret = new OdCmColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_color(swigCPtr, (int)nSecType, (int)nGeometry), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the color by its handle through OdCmColor.getCPtr, together with the section type and
  /// geometry kind.
  /// </summary>
  public void setColor(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, OdCmColor color) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setColor(swigCPtr, (int)nSecType, (int)nGeometry, OdCmColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The layer name for the pair is exchanged as a managed string. The conversion is done by the
  /// P/Invoke declaration.
  /// </summary>
  public string layer(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_layer(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the layer name string for the pair. No check that the layer exists happens on the
  /// managed side.
  /// </summary>
  public void setLayer(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, string pszLayer) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setLayer(swigCPtr, (int)nSecType, (int)nGeometry, pszLayer);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the linetype name for the pair as a string, in the same form as layer.
  /// </summary>
  public string linetype(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_linetype(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the linetype name for the pair. The string is marshalled by the P/Invoke declaration.
  /// </summary>
  public void setLinetype(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, string pszLinetype) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setLinetype(swigCPtr, (int)nSecType, (int)nGeometry, pszLinetype);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the linetype scale as a double taken straight from native code, with no conversion or
  /// range check here.
  /// </summary>
  public double linetypeScale(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_linetypeScale(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the scale unchanged. Any double, including zero or a negative value, reaches native code
  /// as given.
  /// </summary>
  public void setLinetypeScale(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, double fScale) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setLinetypeScale(swigCPtr, (int)nSecType, (int)nGeometry, fScale);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the plot style name for the pair as a string, marshalled like the other names.
  /// </summary>
  public string plotStyleName(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_plotStyleName(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the plot style name for the pair. The string is marshalled by the P/Invoke declaration.
  /// </summary>
  public void setPlotStyleName(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, string pszPlotStyleName) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setPlotStyleName(swigCPtr, (int)nSecType, (int)nGeometry, pszPlotStyleName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to the LineWeight enum, so a value with no named member still comes
  /// back as a numeric LineWeight.
  /// </summary>
  public LineWeight lineWeight(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    int result = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_lineWeight(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (LineWeight)result;
  }

  /// <summary>
  /// Sends the lineweight as its underlying int value together with the pair.
  /// </summary>
  public void setLineWeight(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, LineWeight nLineWeight) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setLineWeight(swigCPtr, (int)nSecType, (int)nGeometry, (int)nLineWeight);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Face transparency crosses as a plain int in both directions, with no conversion or range check
  /// in this wrapper.
  /// </summary>
  public int faceTransparency(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_faceTransparency(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the face transparency int unchanged for the pair.
  /// </summary>
  public void setFaceTransparency(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, int nTransparency) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setFaceTransparency(swigCPtr, (int)nSecType, (int)nGeometry, nTransparency);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Edge transparency also crosses as a plain int, separately from face transparency for the same
  /// pair.
  /// </summary>
  public int edgeTransparency(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_edgeTransparency(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the edge transparency int unchanged for the pair.
  /// </summary>
  public void setEdgeTransparency(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, int nTransparency) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setEdgeTransparency(swigCPtr, (int)nSecType, (int)nGeometry, nTransparency);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns whether hatching is shown for the pair. This flag is stored separately from the
  /// general visibility flag.
  /// </summary>
  public bool hatchVisibility(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_hatchVisibility(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the hatch flag for the pair, sent as a bool.
  /// </summary>
  public void setHatchVisibility(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, bool bVisible) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setHatchVisibility(swigCPtr, (int)nSecType, (int)nGeometry, bVisible);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the hatch pattern type and name in one call. The caller's current name is copied into
  /// unmanaged memory, and that pointer is passed by reference. This lets the native side replace
  /// it with a pointer to another string. The pattern type comes back directly through the out
  /// parameter.
  /// </summary>
  public void getHatchPattern(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, out OdDbHatch_HatchPatternType nPatternType, ref string pszPatternName) {
    // StringToCoTaskMemUni returns IntPtr.Zero for a null string, so a null pszPatternName reaches
    // native code as a null pointer.
    IntPtr rcpszPatternName = Marshal.StringToCoTaskMemUni(pszPatternName);
    // A second copy of the original pointer is kept, because rcpszPatternName may be overwritten
    // by the call. The copy is needed both to detect a change and to free the right buffer.
    IntPtr scpszPatternName = rcpszPatternName;
    try {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_getHatchPattern(swigCPtr, (int)nSecType, (int)nGeometry, out nPatternType, ref rcpszPatternName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Only a changed pointer is read back. If native code leaves it as it was, pszPatternName
      // keeps the value the caller passed in. This runs in finally, so it also happens when the
      // pending exception is thrown.
      if (rcpszPatternName != scpszPatternName)
        pszPatternName = Marshal.PtrToStringUni(rcpszPatternName);
      // Only the buffer allocated above is freed here. A replacement pointer written by native
      // code is read but not freed by this method.
      Marshal.FreeCoTaskMem(scpszPatternName);
    }
  }

  /// <summary>
  /// Sets the pattern type and name together. Here the name is marshalled by the P/Invoke
  /// declaration rather than by hand as in getHatchPattern.
  /// </summary>
  public void setHatchPattern(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, OdDbHatch_HatchPatternType nPatternType, string pszPatternName) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setHatchPattern(swigCPtr, (int)nSecType, (int)nGeometry, (int)nPatternType, pszPatternName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the hatch angle for the pair as a double, unconverted.
  /// </summary>
  public double hatchAngle(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_hatchAngle(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the hatch angle unchanged, with no normalisation on the managed side.
  /// </summary>
  public void setHatchAngle(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, double fAngle) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setHatchAngle(swigCPtr, (int)nSecType, (int)nGeometry, fAngle);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the hatch spacing for the pair as a double, unconverted.
  /// </summary>
  public double hatchSpacing(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_hatchSpacing(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the spacing unchanged. Zero or negative values are not filtered here.
  /// </summary>
  public void setHatchSpacing(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, double fSpacing) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setHatchSpacing(swigCPtr, (int)nSecType, (int)nGeometry, fSpacing);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the hatch scale for the pair as a double. It is a separate value from linetypeScale.
  /// </summary>
  public double hatchScale(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_hatchScale(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the hatch scale unchanged for the pair.
  /// </summary>
  public void setHatchScale(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, double fScale) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setHatchScale(swigCPtr, (int)nSecType, (int)nGeometry, fScale);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the hidden-line flag for the pair as a bool.
  /// </summary>
  public bool hiddenLine(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_hiddenLine(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the hidden-line flag for the pair, sent as a bool.
  /// </summary>
  public void setHiddenLine(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, bool bHiddenLine) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setHiddenLine(swigCPtr, (int)nSecType, (int)nGeometry, bHiddenLine);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the division-lines flag for the pair as a bool.
  /// </summary>
  public bool divisionLines(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_divisionLines(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the division-lines flag for the pair, sent as a bool.
  /// </summary>
  public void setDivisionLines(OdDbSectionSettings_SectionType nSecType, OdDbSectionSettings_Geometry nGeometry, bool bShow) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_setDivisionLines(swigCPtr, (int)nSecType, (int)nGeometry, bShow);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the raw pointer pClsid to native code, which receives the buffer for the class id. The
  /// caller owns that memory, and nothing here checks the pointer. The method is virtual but not an
  /// override, so subclasses can replace it.
  /// </summary>
  public virtual OdResult SubGetClassID(IntPtr pClsid) {
    int result = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)result;
  }

  /// <summary>
  /// Static and protected. It takes a raw native pointer rather than a wrapper, so it can be used
  /// before any OdDbSectionSettings wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with the same GetRXObject flags as cast. A pending
  /// native error is thrown before the wrapper is returned.
  /// </summary>
  public static OdDbSectionSettings createObject() {
    OdDbSectionSettings ret = Helpers.GetRXObject<OdDbSectionSettings>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The native pointer used by every instance call in this class. It is set once by the
  /// constructor and zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// One delegate type for each overridable native virtual, numbered to match the swigDelegateN
  /// fields, the swigMethodTypesN arrays and the handler each one wraps. Native objects cross as
  /// IntPtr, enums as int, and string parameters as wide LPWStr strings.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbSectionSettings_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbSectionSettings_1();
  public delegate void SwigDelegateOdDbSectionSettings_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbSectionSettings_3();
  public delegate bool SwigDelegateOdDbSectionSettings_4();
  public delegate IntPtr SwigDelegateOdDbSectionSettings_5();
  public delegate void SwigDelegateOdDbSectionSettings_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbSectionSettings_7();
  public delegate uint SwigDelegateOdDbSectionSettings_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbSectionSettings_9();
  public delegate void SwigDelegateOdDbSectionSettings_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbSectionSettings_11(int mode);
  public delegate void SwigDelegateOdDbSectionSettings_12();
  public delegate int SwigDelegateOdDbSectionSettings_13(bool erasing);
  public delegate void SwigDelegateOdDbSectionSettings_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbSectionSettings_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbSectionSettings_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbSectionSettings_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbSectionSettings_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbSectionSettings_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSectionSettings_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSectionSettings_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSectionSettings_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSectionSettings_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSectionSettings_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSectionSettings_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSectionSettings_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSectionSettings_27();
  public delegate IntPtr SwigDelegateOdDbSectionSettings_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbSectionSettings_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbSectionSettings_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbSectionSettings_31(IntPtr objId);
  public delegate void SwigDelegateOdDbSectionSettings_32(IntPtr objId);
  public delegate void SwigDelegateOdDbSectionSettings_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbSectionSettings_34();
  public delegate void SwigDelegateOdDbSectionSettings_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbSectionSettings_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbSectionSettings_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbSectionSettings_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbSectionSettings_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbSectionSettings_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbSectionSettings_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbSectionSettings_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbSectionSettings_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbSectionSettings_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbSectionSettings_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbSectionSettings_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbSectionSettings_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbSectionSettings_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbSectionSettings_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbSectionSettings_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbSectionSettings_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbSectionSettings_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbSectionSettings_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbSectionSettings_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbSectionSettings_55();
  public delegate IntPtr SwigDelegateOdDbSectionSettings_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbSectionSettings_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbSectionSettings_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbSectionSettings_59(IntPtr pClass);

  /// <summary>
  /// These fields hold the delegates handed to native code. Keeping them referenced from the
  /// wrapper stops the garbage collector from collecting a delegate while native code still holds
  /// its function pointer. The field for any method the runtime type does not override stays null.
  /// </summary>
  private SwigDelegateOdDbSectionSettings_0 swigDelegate0;
  private SwigDelegateOdDbSectionSettings_1 swigDelegate1;
  private SwigDelegateOdDbSectionSettings_2 swigDelegate2;
  private SwigDelegateOdDbSectionSettings_3 swigDelegate3;
  private SwigDelegateOdDbSectionSettings_4 swigDelegate4;
  private SwigDelegateOdDbSectionSettings_5 swigDelegate5;
  private SwigDelegateOdDbSectionSettings_6 swigDelegate6;
  private SwigDelegateOdDbSectionSettings_7 swigDelegate7;
  private SwigDelegateOdDbSectionSettings_8 swigDelegate8;
  private SwigDelegateOdDbSectionSettings_9 swigDelegate9;
  private SwigDelegateOdDbSectionSettings_10 swigDelegate10;
  private SwigDelegateOdDbSectionSettings_11 swigDelegate11;
  private SwigDelegateOdDbSectionSettings_12 swigDelegate12;
  private SwigDelegateOdDbSectionSettings_13 swigDelegate13;
  private SwigDelegateOdDbSectionSettings_14 swigDelegate14;
  private SwigDelegateOdDbSectionSettings_15 swigDelegate15;
  private SwigDelegateOdDbSectionSettings_16 swigDelegate16;
  private SwigDelegateOdDbSectionSettings_17 swigDelegate17;
  private SwigDelegateOdDbSectionSettings_18 swigDelegate18;
  private SwigDelegateOdDbSectionSettings_19 swigDelegate19;
  private SwigDelegateOdDbSectionSettings_20 swigDelegate20;
  private SwigDelegateOdDbSectionSettings_21 swigDelegate21;
  private SwigDelegateOdDbSectionSettings_22 swigDelegate22;
  private SwigDelegateOdDbSectionSettings_23 swigDelegate23;
  private SwigDelegateOdDbSectionSettings_24 swigDelegate24;
  private SwigDelegateOdDbSectionSettings_25 swigDelegate25;
  private SwigDelegateOdDbSectionSettings_26 swigDelegate26;
  private SwigDelegateOdDbSectionSettings_27 swigDelegate27;
  private SwigDelegateOdDbSectionSettings_28 swigDelegate28;
  private SwigDelegateOdDbSectionSettings_29 swigDelegate29;
  private SwigDelegateOdDbSectionSettings_30 swigDelegate30;
  private SwigDelegateOdDbSectionSettings_31 swigDelegate31;
  private SwigDelegateOdDbSectionSettings_32 swigDelegate32;
  private SwigDelegateOdDbSectionSettings_33 swigDelegate33;
  private SwigDelegateOdDbSectionSettings_34 swigDelegate34;
  private SwigDelegateOdDbSectionSettings_35 swigDelegate35;
  private SwigDelegateOdDbSectionSettings_36 swigDelegate36;
  private SwigDelegateOdDbSectionSettings_37 swigDelegate37;
  private SwigDelegateOdDbSectionSettings_38 swigDelegate38;
  private SwigDelegateOdDbSectionSettings_39 swigDelegate39;
  private SwigDelegateOdDbSectionSettings_40 swigDelegate40;
  private SwigDelegateOdDbSectionSettings_41 swigDelegate41;
  private SwigDelegateOdDbSectionSettings_42 swigDelegate42;
  private SwigDelegateOdDbSectionSettings_43 swigDelegate43;
  private SwigDelegateOdDbSectionSettings_44 swigDelegate44;
  private SwigDelegateOdDbSectionSettings_45 swigDelegate45;
  private SwigDelegateOdDbSectionSettings_46 swigDelegate46;
  private SwigDelegateOdDbSectionSettings_47 swigDelegate47;
  private SwigDelegateOdDbSectionSettings_48 swigDelegate48;
  private SwigDelegateOdDbSectionSettings_49 swigDelegate49;
  private SwigDelegateOdDbSectionSettings_50 swigDelegate50;
  private SwigDelegateOdDbSectionSettings_51 swigDelegate51;
  private SwigDelegateOdDbSectionSettings_52 swigDelegate52;
  private SwigDelegateOdDbSectionSettings_53 swigDelegate53;
  private SwigDelegateOdDbSectionSettings_54 swigDelegate54;
  private SwigDelegateOdDbSectionSettings_55 swigDelegate55;
  private SwigDelegateOdDbSectionSettings_56 swigDelegate56;
  private SwigDelegateOdDbSectionSettings_57 swigDelegate57;
  private SwigDelegateOdDbSectionSettings_58 swigDelegate58;
  private SwigDelegateOdDbSectionSettings_59 swigDelegate59;

  /// <summary>
  /// Registers managed overrides with the native object. For each overridable virtual it checks the
  /// runtime type, and creates a delegate only when a subclass declares that method. It then passes
  /// all sixty slots to OdDbSectionSettings_director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbSectionSettings_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbSectionSettings_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbSectionSettings_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbSectionSettings_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbSectionSettings_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbSectionSettings_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbSectionSettings_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbSectionSettings_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbSectionSettings_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbSectionSettings_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbSectionSettings_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbSectionSettings_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbSectionSettings_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbSectionSettings_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbSectionSettings_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads differ only in their type arrays 15, 16 and 17. Each is
    // detected and bound on its own, so overriding one overload does not register the others.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbSectionSettings_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbSectionSettings_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbSectionSettings_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbSectionSettings_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbSectionSettings_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbSectionSettings_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbSectionSettings_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbSectionSettings_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbSectionSettings_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbSectionSettings_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbSectionSettings_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbSectionSettings_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbSectionSettings_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbSectionSettings_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbSectionSettings_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbSectionSettings_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbSectionSettings_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbSectionSettings_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbSectionSettings_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbSectionSettings_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbSectionSettings_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbSectionSettings_36(SwigDirectorMethodcopied);
    // The two erased overloads, with and without the erasing flag, are detected separately through
    // arrays 37 and 38.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbSectionSettings_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbSectionSettings_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbSectionSettings_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbSectionSettings_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbSectionSettings_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbSectionSettings_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbSectionSettings_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbSectionSettings_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbSectionSettings_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbSectionSettings_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbSectionSettings_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbSectionSettings_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbSectionSettings_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion has two overloads, told apart by arrays 50 and 51. Array 50 includes a
    // by-ref MaintReleaseVer parameter.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbSectionSettings_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbSectionSettings_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // decomposeForSave overloads 52 and 53 differ by the leading OdDb_SaveType parameter. Both end
    // with a by-ref bool.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbSectionSettings_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbSectionSettings_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbSectionSettings_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbSectionSettings_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbSectionSettings_56(SwigDirectorMethodsetField);
    // removeField is bound twice: by object id through array 57, and by field name through array
    // 58.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbSectionSettings_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbSectionSettings_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbSectionSettings_59(SwigDirectorMethodsaveAsClass);

    // Native code receives the delegates by position, so this argument order must match the
    // numbering 0 to 59. Null appears in each slot whose method is not overridden.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSectionSettings_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59);
  }

  /// <summary>
  /// Returns true only when the method with exactly these parameter types is declared in a class
  /// derived from OdDbSectionSettings. GetMethod searches the runtime type's public and non-public
  /// instance methods, including inherited ones. For a plain OdDbSectionSettings, the declaring
  /// type is this class or a base class, so the result is false. Example: for a class MySettings
  /// deriving from OdDbSectionSettings that overrides isA(), DeclaringType is MySettings and the
  /// result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // This relies on GetMethod finding a method that matches methodTypes exactly. Each type array
    // therefore has to stay in step with the signature of the method named alongside it.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbSectionSettings));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps protocolClass with GetRXObject flags false, false and
  /// calls queryX(), which dispatches to the managed override. It then returns the raw handle of
  /// the result. There is no try block, so an exception from the override is not converted here.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    nint swigRetVal = OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    return swigRetVal;
  }

  /// <summary>
  /// Native callback for isA. It returns the handle of the descriptor that the managed override
  /// supplies, without any exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    nint swigRetVal = OdRxClass.getCPtr(isA()).Handle;
    return swigRetVal;
  }

  /// <summary>
  /// The void callbacks all follow one pattern. Each wraps the native arguments, calls the managed
  /// virtual, and catches every exception. OdEdEmptyInput, OdEdOtherInput and OdError are passed to
  /// throw_native_OdError, and any other exception is passed as its ToString text to
  /// throw_native_exception_string. This keeps exceptions from unwinding directly into native
  /// frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's drawable type enum converted to its int value for native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int swigRetVal = (int)drawableType();
    return swigRetVal;
  }

  /// <summary>
  /// Returns the override's bool result as is, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool swigRetVal = isPersistent();
    return swigRetVal;
  }

  /// <summary>
  /// The id callback must produce a value on every path. So its body is an immediately invoked
  /// lambda whose catch blocks report the error to native code and then rethrow. A lambda that
  /// returns nint cannot simply fall out of a catch.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr swigRetVal = (nint)(((System.Func<nint>)(() => {
    try {
    HandleRef swigRetVal = OdDbStub.getCPtr(id());
    return swigRetVal.Handle;
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
      // After the error is reported, the exception is thrown again so the lambda has no path that
      // ends without a value. Writing throw __c restarts its stack trace at this point.
      throw __c;
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
      throw __c;
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
      throw __c;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})
    ).Invoke());
    return swigRetVal;
  }

  /// <summary>
  /// Wraps the incoming pointer as an OdGsCache and passes it to the override. Errors are reported
  /// through the shared catch pattern.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the OdGsCache that the override supplies, with no exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    nint swigRetVal = OdGsCache.getCPtr(gsNode()).Handle;
    return swigRetVal;
  }

  /// <summary>
  /// Wraps the viewport draw pointer and returns the override's uint flags unchanged to native
  /// code.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint swigRetVal = subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    return swigRetVal;
  }

  /// <summary>
  /// Returns the override's regen support flags as a uint, unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint swigRetVal = subRegenSupportFlags();
    return swigRetVal;
  }

  /// <summary>
  /// The owner id is wrapped with true as the second argument. The subSwapIdWith, reactor and
  /// objectClosed callbacks wrap incoming ids with false instead.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native int mode is cast to OdDb_OpenMode for the override, and its result is cast back to
  /// int. Neither cast checks the range.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    int swigRetVal = (int)subOpen((OdDb_OpenMode)mode);
    return swigRetVal;
  }

  /// <summary>
  /// Calls the parameterless subClose override inside the shared catch pattern.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag through and returns the override's result as an int, without any
  /// exception handling.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    int swigRetVal = (int)subErase(erasing);
    return swigRetVal;
  }

  /// <summary>
  /// Wraps the object receiving the handover as an OdDbObject before calling the override.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps otherId with false and forwards both swap flags to the three-argument subSwapIdWith
  /// overload.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards to the two-argument overload. This handler is bound only when array 16 matches an
  /// override.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards to the one-argument overload, bound through array 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer is passed on as null rather than as a wrapper around address zero. The override
  /// must therefore accept a null OdDbAuditInfo.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the DXF filer and returns the override's status as an int. It has no try block, unlike
  /// dxfOut below.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    int swigRetVal = (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    return swigRetVal;
  }

  /// <summary>
  /// Wraps the DXF filer for dxfOut inside the shared catch pattern.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for dwgInFields. It calls the virtual, which reaches the managed override, and
  /// returns its status as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    int swigRetVal = (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    return swigRetVal;
  }

  /// <summary>
  /// Native callback for dwgOutFields. Errors from the override are reported through the shared
  /// catch pattern.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for dxfInFields, returning the override's status as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    int swigRetVal = (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    return swigRetVal;
  }

  /// <summary>
  /// Native callback for dxfOutFields, inside the shared catch pattern.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// R12 variant of the DXF field reader. It uses the same filer wrapping and returns the status as
  /// an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    int swigRetVal = (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    return swigRetVal;
  }

  /// <summary>
  /// R12 variant of the DXF field writer, with the shared catch pattern.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's merge style enum as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    int swigRetVal = (int)mergeStyle();
    return swigRetVal;
  }

  /// <summary>
  /// regappName arrives already converted to a managed string through LPWStr marshalling. The
  /// handle of the returned OdResBuf goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    nint swigRetVal = OdResBuf.getCPtr(xData(regappName)).Handle;
    return swigRetVal;
  }

  /// <summary>
  /// Wraps the result buffer pointer as an OdResBuf before calling the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the undo filer and the class object before forwarding them to the override.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the reactor id with false and forwards it to the override.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the reactor id to remove with false, in the same way as addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the modified sub-object pointer as an OdDbObject for the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the parameterless override inside the shared catch pattern.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// idMap arrives as packed data holding two pointers. The first is wrapped as the starting
  /// OdDbIdMapping. The override receives it by ref, so it may replace the mapping with another
  /// one.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr oldPtr, newPtr;
    // director_UnpackData splits the packed argument into the current mapping pointer and newPtr.
    // newPtr is needed later by the update function.
    OdSwigDirectorHelper.director_UnpackData(idMap, out oldPtr, out newPtr);
    OdDbIdMapping swig_arg_idMap = Helpers.GetRXObject<OdDbIdMapping>(oldPtr, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref swig_arg_idMap);
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // This runs in finally, so it also runs after an error. The mapping handle after the call is
      // compared with the original. Only when the override assigned a different mapping is
      // director_callUpdateFunction called with newPtr and the new handle. Example: if the
      // override leaves swig_arg_idMap alone, newPtr2 equals oldPtr and only director_freeData
      // runs.
      IntPtr newPtr2 = OdDbIdMapping.getCPtr(swig_arg_idMap).Handle;
      if (oldPtr != newPtr2) {
        OdSwigDirectorHelper.director_callUpdateFunction(newPtr, newPtr2);
      }
      // The packed data is freed on every path, after any update, so it must not be used once this
      // method returns.
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the source and the new object as OdDbObject before calling the copied notification.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the erased notification together with its erasing flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the one-argument erased overload, bound through array 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The notification callbacks from here to modifiedGraphics each wrap one incoming object pointer
  /// with GetRXObject flags false, false. Each then calls the matching virtual inside the shared
  /// catch pattern.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the openedForModify notification with the object wrapped as above.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the modified notification with the object wrapped as above.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the owning object and the modified sub-object before the call.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the modifyUndone notification with the object wrapped as above.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the modifiedXData notification with the object wrapped as above.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the unappended notification with the object wrapped as above.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the reappended notification with the object wrapped as above.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an object id rather than an object, and wraps it with false like the other incoming
  /// ids.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the modifiedGraphics notification with the object wrapped as above.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source as a plain OdRxObject, the same form copyFrom uses.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer as OdDbFiler and returns the override's save version as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    int swigRetVal = (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    return swigRetVal;
  }

  /// <summary>
  /// The single-argument overload returns the save version as an int, without exception handling.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    int swigRetVal = (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    return swigRetVal;
  }

  /// <summary>
  /// The int version is cast to DwgVersion and replaceId is wrapped with false. The handle of the
  /// object the override returns goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    nint swigRetVal = OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    return swigRetVal;
  }

  /// <summary>
  /// Same as the overload above, with an extra leading format that is cast to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    nint swigRetVal = OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    return swigRetVal;
  }

  /// <summary>
  /// Casts format and version to their enums. As in audit, a zero audit pointer becomes null for
  /// the override.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the override's OdGiDrawable, with no exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    nint swigRetVal = OdGiDrawable.getCPtr(drawable()).Handle;
    return swigRetVal;
  }

  /// <summary>
  /// Uses the same lambda-and-rethrow form as id, because a field id handle must be returned on
  /// every path. fieldName arrives as a managed string through LPWStr marshalling.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    IntPtr swigRetVal = (nint)(((System.Func<nint>)(() => {
    try {
    HandleRef swigRetVal = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
    return swigRetVal.Handle;
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
      throw __c;
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
      throw __c;
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
      throw __c;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})
    ).Invoke());
    return swigRetVal;
  }

  /// <summary>
  /// Wraps the field id with true, as setOwnerId does, and returns the override's result as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    int swigRetVal = (int)removeField(new OdDbObjectId(fieldId, true));
    return swigRetVal;
  }

  /// <summary>
  /// Removes a field by name. It uses the lambda-and-rethrow form so that an id handle is produced
  /// or an exception is thrown on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    IntPtr swigRetVal = (nint)(((System.Func<nint>)(() => {
    try {
    HandleRef swigRetVal = OdDbObjectId.getCPtr(removeField(fieldName));
    return swigRetVal.Handle;
    } catch (OdEdEmptyInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
      throw __c;
    } catch (OdEdOtherInput __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
      throw __c;
    } catch (OdError __c) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(__c);
      throw __c;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }})
    ).Invoke());
    return swigRetVal;
  }

  /// <summary>
  /// Wraps the class pointer and returns the handle of the class the override chooses.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    nint swigRetVal = OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
    return swigRetVal;
  }


  /// <summary>
  /// Parameter type lists for the reflection lookups in SwigDerivedClassHasMethod, where index N
  /// belongs to delegate N and its handler. An empty array selects the parameterless overload.
  /// MakeByRefType marks ref or out parameters so that GetMethod matches them exactly.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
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
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// The by-ref OdDbIdMapping matches the ref parameter of appendToOwner. Without it, GetMethod
  /// would not find that override.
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
  /// The MaintReleaseVer entry is by-ref to match the out parameter of the two-argument
  /// getObjectSaveVersion.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing by-ref bool matches the out exchangeXData parameter of both decomposeForSave
  /// overloads.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
}

}
