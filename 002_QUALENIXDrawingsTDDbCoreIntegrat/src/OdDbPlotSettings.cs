/*
 * Wraps a native plot-settings object so managed code can read and change its paper, margin,
 * origin, rotation, scale, shading, lineweight and transparency options, and lets a managed
 * subclass stand in for native virtual methods. Each accessor passes the held native pointer to a
 * P/Invoke entry point, then rethrows any exception the native side left pending. Overridable
 * members use reflection to see whether a subclass redeclares them and pick a native entry point
 * to match. In the other direction, SwigDirectorConnect registers delegates whose
 * SwigDirectorMethod targets wrap native pointers, call the managed override and hand results or
 * exceptions back.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Adds plot-settings accessors and the native-callback plumbing to OdDbObject. Every instance
/// method relies on swigCPtr, so once Dispose has zeroed it, any further call hands the native
/// entry point a null pointer.
/// </summary>
public class OdDbPlotSettings : OdDbObject {
  /// <summary>
  /// Native pointer for this level of the hierarchy. HandleRef keeps this wrapper reachable for the
  /// length of each P/Invoke call, so the garbage collector cannot finalize it and release the
  /// native object while a call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by
  /// OdDbPlotSettings_SWIGUpcast, because the base-class view of the native object can sit at a
  /// different address than cPtr; this class keeps the unconverted cPtr for its own entry points.
  /// cMemoryOwn goes to the base and decides whether Dispose deletes the native object. The
  /// attribute hides the constructor from editor completion; cast and createObject return ready
  /// wrappers.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPlotSettings(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the pointer to pass to native calls. A null wrapper yields a HandleRef with a zero
  /// handle, so paperSpaceLayoutSize(null) reaches the native side as a null pointer instead of
  /// throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPlotSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Order matters: swigCMemOwn, the ownership flag
  /// inherited from the base, is cleared before delete_OdDbPlotSettings runs, and swigCPtr is
  /// zeroed afterwards, so a second Dispose finds a zero handle and skips the delete. A wrapper
  /// that does not own the object only drops its pointer. base.Dispose runs on every call,
  /// including repeated ones.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance makes concurrent Dispose calls take turns, so the handle test, the
    // flag change and the delete cannot interleave between two threads.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbPlotSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to downcast pObj to plot settings and wraps whatever pointer comes back.
  /// A null pObj is forwarded as a null pointer, and the outcome for an object of another class is
  /// decided by the native cast, so test the result before using it.
  /// </summary>
  public static OdDbPlotSettings cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbPlotSettings ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbPlotSettings>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A native entry point cannot throw a managed exception across the P/Invoke boundary, so it
    // records one as pending; this check turns it into a managed throw once the call has returned.
    // Because ret is computed first, a failed call has already built a wrapper that is then
    // dropped. Every native call in this class is followed by the same check.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor for plot settings; it needs no instance, so it can be compared with
  /// isA() or passed to queryX before any object exists.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of the native object. When a subclass redeclares isA, the
  /// SwigExplicit entry point runs the native plot-settings implementation directly; the plain
  /// entry point dispatches virtually and, with a connected callback, would land back in the
  /// managed override and recurse. Example: a subclass override that calls base.isA() comes here
  /// with a derived runtime type, takes the explicit path and returns the native class instead of
  /// looping.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The reflection test runs on every call, so this costs more than the plain accessors;
    // swigMethodTypes1 is the empty parameter list that selects the parameterless isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_isASwigExplicitOdDbPlotSettings(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol-extension object for protocolClass, choosing between the explicit and
  /// virtual native entry points the same way isA does; swigMethodTypes0 pins the reflection lookup
  /// to the overload that takes one OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_queryXSwigExplicitOdDbPlotSettings(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the native object and pDb's pointer to the native dictionary registration. It returns
  /// nothing, so a failure can only show up as the pending exception rethrown below.
  /// </summary>
  public void addToPlotSettingsDict(OdDbDatabase pDb) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_addToPlotSettingsDict(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the settings name from the native object; the setter below writes the same native value,
  /// and each read marshals a new managed string.
  /// </summary>
  public string getPlotSettingsName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getPlotSettingsName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlotSettingsName(string plotSettingsName) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setPlotSettingsName(swigCPtr, plotSettingsName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native configuration name as a new managed string on each call.
  /// </summary>
  public string getPlotCfgName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getPlotCfgName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the four paper margins in one native call, in the order left, bottom, right, top. That
  /// differs from the declaration order of the single getters further down (top, right, bottom,
  /// left), so keep the argument order straight when switching between them.
  /// </summary>
  public void getPlotPaperMargins(out double leftMargin, out double bottomMargin, out double rightMargin, out double topMargin) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getPlotPaperMargins(swigCPtr, out leftMargin, out bottomMargin, out rightMargin, out topMargin);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns width then height in one native call; both values are written by the native side, with
  /// no defaulting or conversion here.
  /// </summary>
  public void getPlotPaperSize(out double paperWidth, out double paperHeight) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getPlotPaperSize(swigCPtr, out paperWidth, out paperHeight);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Media name read straight from the native object as a new managed string.
  /// </summary>
  public string getCanonicalMediaName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getCanonicalMediaName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The plot origin comes back as two doubles, x then y, through its own entry point;
  /// getPaperImageOrigin reads a separate native value and returns it as an OdGePoint2d.
  /// </summary>
  public void getPlotOrigin(out double xCoordinate, out double yCoordinate) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getPlotOrigin(swigCPtr, out xCoordinate, out yCoordinate);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to the enum with no range check, so a number outside the declared
  /// members still arrives as an OdDbPlotSettings_PlotPaperUnits value; a switch over it needs a
  /// default branch. The other enum getters in this class behave the same way.
  /// </summary>
  public OdDbPlotSettings_PlotPaperUnits plotPaperUnits() {
    OdDbPlotSettings_PlotPaperUnits ret = (OdDbPlotSettings_PlotPaperUnits)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_plotPaperUnits(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each boolean option from here on comes as a getter and a set method that read or write one
  /// native flag; the setters return nothing, so a rejected value can only appear as a pending
  /// exception.
  /// </summary>
  public bool plotViewportBorders() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_plotViewportBorders(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlotViewportBorders(bool plotViewportBorders) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setPlotViewportBorders(swigCPtr, plotViewportBorders);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool plotPlotStyles() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_plotPlotStyles(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlotPlotStyles(bool plotPlotStyles) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setPlotPlotStyles(swigCPtr, plotPlotStyles);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A separate native flag from plotPlotStyles; setting one does not touch the other in this
  /// wrapper.
  /// </summary>
  public bool showPlotStyles() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_showPlotStyles(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShowPlotStyles(bool showPlotStyles) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setShowPlotStyles(swigCPtr, showPlotStyles);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raw native int cast to OdDbPlotSettings_PlotRotation, with the same out-of-range behaviour as
  /// plotPaperUnits.
  /// </summary>
  public OdDbPlotSettings_PlotRotation plotRotation() {
    OdDbPlotSettings_PlotRotation ret = (OdDbPlotSettings_PlotRotation)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_plotRotation(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only through this wrapper; it reads the native centering flag on each call.
  /// </summary>
  public bool plotCentered() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_plotCentered(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool plotHidden() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_plotHidden(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlotHidden(bool plotHidden) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setPlotHidden(swigCPtr, plotHidden);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raw native int cast to OdDbPlotSettings_PlotType; values outside the enum pass through
  /// unchanged.
  /// </summary>
  public OdDbPlotSettings_PlotType plotType() {
    OdDbPlotSettings_PlotType ret = (OdDbPlotSettings_PlotType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_plotType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Corners come back as xMin, yMin, xMax, yMax, so the width is xMax - xMin and the height yMax -
  /// yMin; corners (10, 5) and (110, 80) give 100 by 75. The wrapper neither reorders nor validates
  /// them, so swapped corners would give a negative width.
  /// </summary>
  public void getPlotWindowArea(out double xMin, out double yMin, out double xMax, out double yMax) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getPlotWindowArea(swigCPtr, out xMin, out yMin, out xMax, out yMax);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// View name as a new managed string; an unset name comes back as whatever string the native side
  /// returns.
  /// </summary>
  public string getPlotViewName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getPlotViewName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This flag and the two scale readings are all returned regardless of one another: stdScaleType,
  /// getStdScale and getCustomPrintScale do not consult useStandardScale here, so the caller
  /// decides which reading to honour.
  /// </summary>
  public bool useStandardScale() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_useStandardScale(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns numerator and denominator unreduced and undivided; 1 and 50 stay 1 and 50, and the
  /// caller's numerator / denominator gives 0.02. A zero denominator passes through unchanged, so
  /// that division yields infinity or NaN in double arithmetic.
  /// </summary>
  public void getCustomPrintScale(out double numerator, out double denominator) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getCustomPrintScale(swigCPtr, out numerator, out denominator);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Name of the current style sheet, marshalled into a new managed string per call.
  /// </summary>
  public string getCurrentStyleSheet() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getCurrentStyleSheet(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw native int cast to OdDbPlotSettings_StdScaleType without a range check.
  /// </summary>
  public OdDbPlotSettings_StdScaleType stdScaleType() {
    OdDbPlotSettings_StdScaleType ret = (OdDbPlotSettings_StdScaleType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_stdScaleType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The standard scale arrives through an out parameter instead of a return value; the native call
  /// always assigns it before the pending check.
  /// </summary>
  public void getStdScale(out double standardScale) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getStdScale(swigCPtr, out standardScale);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lineweight scaling flag; independent of printLineweights below, each with its own native entry
  /// point.
  /// </summary>
  public bool scaleLineweights() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_scaleLineweights(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScaleLineweights(bool scaleLineweights) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setScaleLineweights(swigCPtr, scaleLineweights);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lineweight printing flag, read and written through its own pair of entry points.
  /// </summary>
  public bool printLineweights() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_printLineweights(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPrintLineweights(bool printLineweights) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setPrintLineweights(swigCPtr, printLineweights);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Draw-order flag for viewports, one native boolean per call.
  /// </summary>
  public bool drawViewportsFirst() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_drawViewportsFirst(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDrawViewportsFirst(bool drawViewportsFirst) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setDrawViewportsFirst(swigCPtr, drawViewportsFirst);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exposed as a bool, so only two states exist through this wrapper.
  /// </summary>
  public bool modelType() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_modelType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setModelType(bool modelType) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setModelType(swigCPtr, modelType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each single-margin getter makes its own native call; getPlotPaperMargins fetches all four in
  /// one crossing, and reading them one by one can mix values if another thread changes the
  /// settings between calls.
  /// </summary>
  public double getTopMargin() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getTopMargin(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRightMargin() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getRightMargin(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBottomMargin() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getBottomMargin(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLeftMargin() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getLeftMargin(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new OdGePoint2d wrapper around the pointer the native call returns, passing
  /// true as its second argument, so two calls give two distinct managed objects; compare
  /// coordinates, not references.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d getPaperImageOrigin() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getPaperImageOrigin(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the point as an OdGePoint2d and passes its native pointer; the value set here is the one
  /// getPaperImageOrigin reads, not the one getPlotOrigin reads.
  /// </summary>
  public void setPaperImageOrigin(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d paperImageOrigin) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setPaperImageOrigin(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(paperImageOrigin));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raw native int cast to OdDbPlotSettings_ShadePlotType.
  /// </summary>
  public OdDbPlotSettings_ShadePlotType shadePlot() {
    OdDbPlotSettings_ShadePlotType ret = (OdDbPlotSettings_ShadePlotType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_shadePlot(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other setters, this one reports its outcome as an OdResult, so a rejected shade
  /// type shows up in the return value and callers must check it; only native exceptions still
  /// surface as throws. The enum crosses as its raw int.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setShadePlot(OdDbPlotSettings_ShadePlotType shadePlot) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setShadePlot__SWIG_0(swigCPtr, (int)shadePlot);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Resolution level read as an int and cast to OdDbPlotSettings_ShadePlotResLevel, with no range
  /// check.
  /// </summary>
  public OdDbPlotSettings_ShadePlotResLevel shadePlotResLevel() {
    OdDbPlotSettings_ShadePlotResLevel ret = (OdDbPlotSettings_ShadePlotResLevel)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_shadePlotResLevel(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as its raw int; the setter returns nothing, so rejection shows only as a
  /// pending exception.
  /// </summary>
  public void setShadePlotResLevel(OdDbPlotSettings_ShadePlotResLevel shadePlotResLevel) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setShadePlotResLevel(swigCPtr, (int)shadePlotResLevel);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Held as a short, so values range from -32768 to 32767; the setter passes the value through
  /// with no check against shadePlotResLevel.
  /// </summary>
  public short shadePlotCustomDPI() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_shadePlotCustomDPI(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShadePlotCustomDPI(short shadePlotCustomDPI) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setShadePlotCustomDPI(swigCPtr, shadePlotCustomDPI);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer. Dispatch mirrors isA: a subclass override that
  /// calls base.dwgInFields gets the explicit native implementation. The OdResult is the native int
  /// cast to the enum, so callers must inspect it.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_dwgInFieldsSwigExplicitOdDbPlotSettings(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the fields to a DWG filer; it is void, so errors appear only as pending exceptions.
  /// swigMethodTypes22 selects the overload taking OdDbDwgFiler.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_dwgOutFieldsSwigExplicitOdDbPlotSettings(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, with the same explicit-or-virtual choice and an OdResult the
  /// caller must check.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_dxfInFieldsSwigExplicitOdDbPlotSettings(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields; failures surface only through the pending-exception check.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_dxfOutFieldsSwigExplicitOdDbPlotSettings(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the close step natively; with a subclass override, base calls take the explicit entry
  /// point so they do not re-enter the override.
  /// </summary>
  public override void subClose() {
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_subCloseSwigExplicitOdDbPlotSettings(swigCPtr); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_subClose(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the erasing flag unchanged; the result is the native status cast to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult subErase(bool erasing) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("subErase", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_subEraseSwigExplicitOdDbPlotSettings(swigCPtr, erasing) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_subErase(swigCPtr, erasing));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes pNewObject's native pointer on; dispatch follows the same reflection test as the other
  /// overridable members.
  /// </summary>
  public override void subHandOverTo(OdDbObject pNewObject) {
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_subHandOverToSwigExplicitOdDbPlotSettings(swigCPtr, OdDbObject.getCPtr(pNewObject)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_subHandOverTo(swigCPtr, OdDbObject.getCPtr(pNewObject));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies state from pSource natively. swigMethodTypes2 pins the reflection test to the
  /// OdRxObject overload, so a subclass overload with a different parameter type does not count as
  /// an override here.
  /// </summary>
  public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pSource) {
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_copyFromSwigExplicitOdDbPlotSettings(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Companion to the two-argument setShadePlot; each call wraps the native result in a new
  /// OdDbObjectId.
  /// </summary>
  public OdDbObjectId shadePlotId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_shadePlotId(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets type and id together through a separate native entry point (__SWIG_1), while the
  /// one-argument overload passes only the type. Both return an OdResult for the caller to check.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setShadePlot(OdDbPlotSettings_ShadePlotType type, OdDbObjectId shadePlotId) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setShadePlot__SWIG_1(swigCPtr, (int)type, OdDbObjectId.getCPtr(shadePlotId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only through this wrapper, like plotAsRaster below; each reads one native flag per call.
  /// </summary>
  public bool plotWireframe() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_plotWireframe(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool plotAsRaster() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_plotAsRaster(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transparency flag; the setter's bSet is forwarded unchanged.
  /// </summary>
  public bool plotTransparency() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_plotTransparency(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlotTransparency(bool bSet) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_setPlotTransparency(swigCPtr, bSet);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, taking the settings as an argument instead of using this; pLayout goes through
  /// getCPtr, so null becomes a zero pointer for the native side. The extents are wrapped in a new
  /// OdGeExtents2d on each call.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents2d paperSpaceLayoutSize(OdDbPlotSettings pLayout) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents2d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_paperSpaceLayoutSize(getCPtr(pLayout)), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual but not part of the callback table, so a subclass override is reached only from
  /// managed callers, never from native code through this wrapper. pClsid is passed straight
  /// through as a raw pointer.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetClassID(IntPtr pClsid) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer instead of an instance, so it can be called before any wrapper exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native plot-settings object and wraps it the same way cast does, calling
  /// GetRXObject with true and true.
  /// </summary>
  public static OdDbPlotSettings createObject() {
    OdDbPlotSettings ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbPlotSettings>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures handed to native code. The number in each name matches a swigMethodTypes
  /// array and a swigDelegate field. Object arguments arrive as IntPtr and are wrapped by the
  /// matching SwigDirectorMethod; enums and OdResult cross as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbPlotSettings_0(IntPtr protocolClass);

  public delegate IntPtr SwigDelegateOdDbPlotSettings_1();

  public delegate void SwigDelegateOdDbPlotSettings_2(IntPtr pSource);

  public delegate int SwigDelegateOdDbPlotSettings_3();

  public delegate bool SwigDelegateOdDbPlotSettings_4();

  public delegate IntPtr SwigDelegateOdDbPlotSettings_5();

  public delegate void SwigDelegateOdDbPlotSettings_6(IntPtr pNode);

  public delegate IntPtr SwigDelegateOdDbPlotSettings_7();

  public delegate uint SwigDelegateOdDbPlotSettings_8(IntPtr vd);

  public delegate uint SwigDelegateOdDbPlotSettings_9();

  public delegate void SwigDelegateOdDbPlotSettings_10(IntPtr ownerId);

  public delegate int SwigDelegateOdDbPlotSettings_11(int mode);

  public delegate void SwigDelegateOdDbPlotSettings_12();

  public delegate int SwigDelegateOdDbPlotSettings_13(bool erasing);

  public delegate void SwigDelegateOdDbPlotSettings_14(IntPtr pNewObject);

  /// <summary>
  /// Numbers 15 to 17 are the three subSwapIdWith overloads, told apart only by parameter count; 37
  /// and 38 do the same for erased, 50 and 51 for getObjectSaveVersion, 52 and 53 for
  /// decomposeForSave.
  /// </summary>
  public delegate void SwigDelegateOdDbPlotSettings_15(IntPtr otherId, bool swapXdata, bool swapExtDict);

  public delegate void SwigDelegateOdDbPlotSettings_16(IntPtr otherId, bool swapXdata);

  public delegate void SwigDelegateOdDbPlotSettings_17(IntPtr otherId);

  public delegate void SwigDelegateOdDbPlotSettings_18(IntPtr pAuditInfo);

  public delegate int SwigDelegateOdDbPlotSettings_19(IntPtr pFiler);

  public delegate void SwigDelegateOdDbPlotSettings_20(IntPtr pFiler);

  public delegate int SwigDelegateOdDbPlotSettings_21(IntPtr pFiler);

  public delegate void SwigDelegateOdDbPlotSettings_22(IntPtr pFiler);

  public delegate int SwigDelegateOdDbPlotSettings_23(IntPtr pFiler);

  public delegate void SwigDelegateOdDbPlotSettings_24(IntPtr pFiler);

  public delegate int SwigDelegateOdDbPlotSettings_25(IntPtr pFiler);

  public delegate void SwigDelegateOdDbPlotSettings_26(IntPtr pFiler);

  public delegate int SwigDelegateOdDbPlotSettings_27();

  /// <summary>
  /// Strings from native code are marshalled as LPWStr, UTF-16 wide strings, and become managed
  /// strings before the override sees them; 56 and 58 use the same rule.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbPlotSettings_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName);

  public delegate void SwigDelegateOdDbPlotSettings_29(IntPtr pRb);

  public delegate void SwigDelegateOdDbPlotSettings_30(IntPtr pUndoFiler, IntPtr pClassObj);

  public delegate void SwigDelegateOdDbPlotSettings_31(IntPtr objId);

  public delegate void SwigDelegateOdDbPlotSettings_32(IntPtr objId);

  public delegate void SwigDelegateOdDbPlotSettings_33(IntPtr pSubObj);

  public delegate void SwigDelegateOdDbPlotSettings_34();

  public delegate void SwigDelegateOdDbPlotSettings_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);

  public delegate void SwigDelegateOdDbPlotSettings_36(IntPtr pObject, IntPtr pNewObject);

  public delegate void SwigDelegateOdDbPlotSettings_37(IntPtr pObject, bool erasing);

  public delegate void SwigDelegateOdDbPlotSettings_38(IntPtr pObject);

  public delegate void SwigDelegateOdDbPlotSettings_39(IntPtr pObject);

  public delegate void SwigDelegateOdDbPlotSettings_40(IntPtr pObject);

  public delegate void SwigDelegateOdDbPlotSettings_41(IntPtr pObject);

  public delegate void SwigDelegateOdDbPlotSettings_42(IntPtr pObject, IntPtr pSubObj);

  public delegate void SwigDelegateOdDbPlotSettings_43(IntPtr pObject);

  public delegate void SwigDelegateOdDbPlotSettings_44(IntPtr pObject);

  public delegate void SwigDelegateOdDbPlotSettings_45(IntPtr pObject);

  public delegate void SwigDelegateOdDbPlotSettings_46(IntPtr pObject);

  public delegate void SwigDelegateOdDbPlotSettings_47(IntPtr objectId);

  public delegate void SwigDelegateOdDbPlotSettings_48(IntPtr pObject);

  public delegate void SwigDelegateOdDbPlotSettings_49(IntPtr pSource);

  /// <summary>
  /// The out argument maps to the managed method's out parameter, so the value the override writes
  /// flows back to the native caller with no extra copying code.
  /// </summary>
  public delegate int SwigDelegateOdDbPlotSettings_50(IntPtr pFiler, out QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);

  public delegate int SwigDelegateOdDbPlotSettings_51(IntPtr pFiler);

  public delegate IntPtr SwigDelegateOdDbPlotSettings_52(int ver, IntPtr replaceId, out bool exchangeXData);

  public delegate IntPtr SwigDelegateOdDbPlotSettings_53(int format, int ver, IntPtr replaceId, out bool exchangeXData);

  public delegate void SwigDelegateOdDbPlotSettings_54(int format, int version, IntPtr pAuditInfo);

  public delegate IntPtr SwigDelegateOdDbPlotSettings_55();

  public delegate IntPtr SwigDelegateOdDbPlotSettings_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, IntPtr pField);

  public delegate int SwigDelegateOdDbPlotSettings_57(IntPtr fieldId);

  public delegate IntPtr SwigDelegateOdDbPlotSettings_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName);

  public delegate IntPtr SwigDelegateOdDbPlotSettings_59(IntPtr pClass);

  /// <summary>
  /// Parameter-type lists for the reflection lookup of the exact overload a subclass might
  /// redeclare. Index N serves swigDelegateN and, for the public overrides above, their dispatch
  /// test: queryX 0, isA 1, copyFrom 2, subClose 12, subErase 13, subHandOverTo 14, dwgInFields 21,
  /// dwgOutFields 22, dxfInFields 23, dxfOutFields 24.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };

  private static Type[] swigMethodTypes1 = new Type[] {  };

  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };

  private static Type[] swigMethodTypes3 = new Type[] {  };

  private static Type[] swigMethodTypes4 = new Type[] {  };

  private static Type[] swigMethodTypes5 = new Type[] {  };

  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };

  private static Type[] swigMethodTypes7 = new Type[] {  };

  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };

  private static Type[] swigMethodTypes9 = new Type[] {  };

  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };

  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };

  private static Type[] swigMethodTypes12 = new Type[] {  };

  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };

  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };

  /// <summary>
  /// Types for the three subSwapIdWith overloads; without a type list, GetMethod with only a name
  /// would throw AmbiguousMatchException when overloads exist.
  /// </summary>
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

  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };

  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };

  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };

  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };

  private static Type[] swigMethodTypes34 = new Type[] {  };

  /// <summary>
  /// MakeByRefType matches the ref OdDbIdMapping parameter of appendToOwner; a plain typeof would
  /// not find a method whose parameter is declared ref.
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

  private static Type[] swigMethodTypes49 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };

  /// <summary>
  /// Reflection does not tell out from ref, so the out MaintReleaseVer parameter is matched with
  /// MakeByRefType too, as are the out bool parameters in 52 and 53.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };

  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };

  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };

  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };

  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };

  private static Type[] swigMethodTypes55 = new Type[] {  };

  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };

  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };

  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };

  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };

  /// <summary>
  /// Delegates are kept in fields so they stay reachable while native code holds function pointers
  /// to them; a delegate reclaimed by the garbage collector would leave native code calling a freed
  /// thunk. Fields for methods no subclass redeclares stay null.
  /// </summary>
  private SwigDelegateOdDbPlotSettings_0 swigDelegate0;
  private SwigDelegateOdDbPlotSettings_1 swigDelegate1;
  private SwigDelegateOdDbPlotSettings_2 swigDelegate2;
  private SwigDelegateOdDbPlotSettings_3 swigDelegate3;
  private SwigDelegateOdDbPlotSettings_4 swigDelegate4;
  private SwigDelegateOdDbPlotSettings_5 swigDelegate5;
  private SwigDelegateOdDbPlotSettings_6 swigDelegate6;
  private SwigDelegateOdDbPlotSettings_7 swigDelegate7;
  private SwigDelegateOdDbPlotSettings_8 swigDelegate8;
  private SwigDelegateOdDbPlotSettings_9 swigDelegate9;
  private SwigDelegateOdDbPlotSettings_10 swigDelegate10;
  private SwigDelegateOdDbPlotSettings_11 swigDelegate11;
  private SwigDelegateOdDbPlotSettings_12 swigDelegate12;
  private SwigDelegateOdDbPlotSettings_13 swigDelegate13;
  private SwigDelegateOdDbPlotSettings_14 swigDelegate14;
  private SwigDelegateOdDbPlotSettings_15 swigDelegate15;
  private SwigDelegateOdDbPlotSettings_16 swigDelegate16;
  private SwigDelegateOdDbPlotSettings_17 swigDelegate17;
  private SwigDelegateOdDbPlotSettings_18 swigDelegate18;
  private SwigDelegateOdDbPlotSettings_19 swigDelegate19;
  private SwigDelegateOdDbPlotSettings_20 swigDelegate20;
  private SwigDelegateOdDbPlotSettings_21 swigDelegate21;
  private SwigDelegateOdDbPlotSettings_22 swigDelegate22;
  private SwigDelegateOdDbPlotSettings_23 swigDelegate23;
  private SwigDelegateOdDbPlotSettings_24 swigDelegate24;
  private SwigDelegateOdDbPlotSettings_25 swigDelegate25;
  private SwigDelegateOdDbPlotSettings_26 swigDelegate26;
  private SwigDelegateOdDbPlotSettings_27 swigDelegate27;
  private SwigDelegateOdDbPlotSettings_28 swigDelegate28;
  private SwigDelegateOdDbPlotSettings_29 swigDelegate29;
  private SwigDelegateOdDbPlotSettings_30 swigDelegate30;
  private SwigDelegateOdDbPlotSettings_31 swigDelegate31;
  private SwigDelegateOdDbPlotSettings_32 swigDelegate32;
  private SwigDelegateOdDbPlotSettings_33 swigDelegate33;
  private SwigDelegateOdDbPlotSettings_34 swigDelegate34;
  private SwigDelegateOdDbPlotSettings_35 swigDelegate35;
  private SwigDelegateOdDbPlotSettings_36 swigDelegate36;
  private SwigDelegateOdDbPlotSettings_37 swigDelegate37;
  private SwigDelegateOdDbPlotSettings_38 swigDelegate38;
  private SwigDelegateOdDbPlotSettings_39 swigDelegate39;
  private SwigDelegateOdDbPlotSettings_40 swigDelegate40;
  private SwigDelegateOdDbPlotSettings_41 swigDelegate41;
  private SwigDelegateOdDbPlotSettings_42 swigDelegate42;
  private SwigDelegateOdDbPlotSettings_43 swigDelegate43;
  private SwigDelegateOdDbPlotSettings_44 swigDelegate44;
  private SwigDelegateOdDbPlotSettings_45 swigDelegate45;
  private SwigDelegateOdDbPlotSettings_46 swigDelegate46;
  private SwigDelegateOdDbPlotSettings_47 swigDelegate47;
  private SwigDelegateOdDbPlotSettings_48 swigDelegate48;
  private SwigDelegateOdDbPlotSettings_49 swigDelegate49;
  private SwigDelegateOdDbPlotSettings_50 swigDelegate50;
  private SwigDelegateOdDbPlotSettings_51 swigDelegate51;
  private SwigDelegateOdDbPlotSettings_52 swigDelegate52;
  private SwigDelegateOdDbPlotSettings_53 swigDelegate53;
  private SwigDelegateOdDbPlotSettings_54 swigDelegate54;
  private SwigDelegateOdDbPlotSettings_55 swigDelegate55;
  private SwigDelegateOdDbPlotSettings_56 swigDelegate56;
  private SwigDelegateOdDbPlotSettings_57 swigDelegate57;
  private SwigDelegateOdDbPlotSettings_58 swigDelegate58;
  private SwigDelegateOdDbPlotSettings_59 swigDelegate59;

  /// <summary>
  /// Builds a delegate only for each method a subclass redeclares and passes all sixty slots to the
  /// native side in index order; a slot whose method is not redeclared is passed as null. Example:
  /// a subclass overriding only subErase(bool) gets swigDelegate13 set and every other slot null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbPlotSettings_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbPlotSettings_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbPlotSettings_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbPlotSettings_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbPlotSettings_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbPlotSettings_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbPlotSettings_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbPlotSettings_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbPlotSettings_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbPlotSettings_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbPlotSettings_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbPlotSettings_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbPlotSettings_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbPlotSettings_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbPlotSettings_14(SwigDirectorMethodsubHandOverTo);
    // Each subSwapIdWith overload is tested and registered on its own, so a subclass overriding
    // only the one-argument form gets only swigDelegate17.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbPlotSettings_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbPlotSettings_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbPlotSettings_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbPlotSettings_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbPlotSettings_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbPlotSettings_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbPlotSettings_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbPlotSettings_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbPlotSettings_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbPlotSettings_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbPlotSettings_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbPlotSettings_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbPlotSettings_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbPlotSettings_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbPlotSettings_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbPlotSettings_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbPlotSettings_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbPlotSettings_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbPlotSettings_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbPlotSettings_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbPlotSettings_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbPlotSettings_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbPlotSettings_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbPlotSettings_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbPlotSettings_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbPlotSettings_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbPlotSettings_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbPlotSettings_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbPlotSettings_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbPlotSettings_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbPlotSettings_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbPlotSettings_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbPlotSettings_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbPlotSettings_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbPlotSettings_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbPlotSettings_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbPlotSettings_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbPlotSettings_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbPlotSettings_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbPlotSettings_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbPlotSettings_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbPlotSettings_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbPlotSettings_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbPlotSettings_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbPlotSettings_59(SwigDirectorMethodsaveAsClass);
    // The argument order must match delegate index order 0 to 59; a misplaced argument would wire
    // a callback into the wrong native slot.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPlotSettings_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59);
  }

  /// <summary>
  /// Decides whether a subclass redeclares methodName with exactly methodTypes. GetMethod on the
  /// runtime type returns the most-derived declaration among public and non-public instance
  /// methods, and IsSubclassOf is false for OdDbPlotSettings itself and its bases. Example: for
  /// MySettings : OdDbPlotSettings overriding subErase(bool), the lookup finds MySettings.subErase
  /// and returns true; for a plain OdDbPlotSettings it finds OdDbPlotSettings.subErase and returns
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a method this class does not override, such as drawableType, a subclass without its own
    // version gets a base-class declaration here, and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbPlotSettings));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry for queryX: wraps the incoming class pointer, calls the virtual queryX
  /// so the subclass override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the virtual isA so the override runs, and returns the class pointer as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception, hand it to a native-side helper and then return
  /// normally, so the exception object never unwinds into the native caller's frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The two OdEd input exceptions are caught before OdError, and the last clause takes any
      // Exception; C# rejects a catch clause placed after one for its base type, so more specific
      // types must stay first if new ones are added.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      // A non-OdError exception crosses only as text: e.ToString() carries type, message and stack
      // trace, and the exception object itself is not passed on.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's enum result is cast to int for the native caller, keeping its numeric value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks with catch blocks end each handler with throw e, because C# requires
  /// every path of a value-returning method to return or throw; the throw follows the call to the
  /// helper.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
  try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; }
  catch (Exception e) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  /// <summary>
  /// Wraps the incoming cache pointer before calling setGsNode, with the same exception routing as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
    setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's cache object as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flags as an unchanged uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the override's uint result straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id arrives as a pointer and is wrapped in a new OdDbObjectId before the override
  /// sees it.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
    setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The mode crosses as int and is cast to OdDb_OpenMode; the override's OdResult goes back as its
  /// int value.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
    subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code calls here when a subclass overrides subErase; if that override calls
  /// base.subErase, the public method above takes the explicit native path and does not come back
  /// here.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the new object's pointer as an OdDbObject before calling subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
    subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The three subSwapIdWith callbacks differ only in which flags native code supplied; each wraps
  /// otherId and forwards the flags unchanged to the matching managed overload.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
    subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
    subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
    subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null audit-info pointer becomes a null argument instead of a wrapper around a zero pointer,
  /// so an override can test for null directly; composeForLoad does the same.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
    audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer and returns the override's OdResult as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
    dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached from native code only when a subclass overrides dwgInFields; the result goes back as
  /// the int value of the OdResult.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
    dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as the DWG reader callback, for DXF filers.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
    dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Older-format DXF reader callback; wraps the filer and returns the OdResult as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Older-format DXF writer callback, with the usual exception routing.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
    dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's enum result crosses as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives as a UTF-16 string; the override's OdResBuf result goes back as its raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result-buffer pointer before calling setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
    setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the undo filer and the class object before calling applyPartialUndo.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
    applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reactor ids are wrapped in new OdDbObjectId objects on each call; the remove callback below
  /// follows the same pattern.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
    addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
    removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer before calling recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
    recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments, so only the exception routing surrounds the call.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
    xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The only callback with a by-reference object argument. idMap is a packed block that
  /// director_UnpackData splits into the original OdDbIdMapping pointer and an update object; the
  /// override gets a wrapper it may replace through ref. The finally block sends an update only
  /// when the final wrapper's handle differs from the original, and frees the packed block on every
  /// path.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr idMap_originalObject;
    IntPtr idMap_updateObject;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_originalObject, out idMap_updateObject);
    OdDbIdMapping idMap_updated = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap_originalObject, false, true);
    try {
    appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_updated);
    // Returning inside try still runs the finally block, so the map update and the free happen
    // after a normal return as well as after a caught exception.
    return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    finally {
      // Example: if the override leaves idMap alone, idMap_updateObject2 equals
      // idMap_originalObject and no update is sent; if it assigns a different OdDbIdMapping, the
      // handles differ and director_callUpdateFunction gets the update object and the new pointer.
      IntPtr idMap_updateObject2 = OdDbIdMapping.getCPtr(idMap_updated).Handle;
      if (idMap_originalObject != idMap_updateObject2)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_updateObject, idMap_updateObject2);
      // Freed last, after the update call has used idMap_updateObject taken from the same block.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the source and the new object before calling copied.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
    copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The two erased callbacks match the two overloads; the first also forwards the erasing flag
  /// unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
    erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
    erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// This and the notification callbacks after it, through modifiedGraphics, share one shape: wrap
  /// the incoming object pointers, call the virtual method of the same name, and route any
  /// exception to the native helpers.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
    goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
    openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
    modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
    subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
    modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
    modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
    unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
    reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Here the object arrives as an id pointer rather than an object pointer, and is wrapped in a
  /// new OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
    objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
    modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source as OdRxObject before calling copyMeFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
    copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// pMaintVer is an out parameter on both the delegate and the managed method, so the override's
  /// assignment flows straight back to native code; the version result crosses as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, out QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast to DwgVersion and replaceId wrapped; the returned object's handle goes back, and
  /// exchangeXData holds whatever the override assigned, since out forces an assignment.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, out bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the overload above, with the save format also cast from int to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, out bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts format and version from int and applies the same null handling for audit info as the
  /// audit callback.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
    composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's drawable object as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Returns the field id's handle; each handler ends in throw e for the same reason as in
  /// SwigDirectorMethodid.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
  try {
    return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; }
  catch (Exception e) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  /// <summary>
  /// removeField has two callbacks: by id, returning an OdResult as int, and by name, returning an
  /// OdDbObjectId handle.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
  try {
    return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; }
  catch (Exception e) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  /// <summary>
  /// Wraps the class pointer, calls saveAsClass and returns the resulting class as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

}

}
