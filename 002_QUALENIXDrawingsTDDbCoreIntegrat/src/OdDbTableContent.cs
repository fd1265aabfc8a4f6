using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

/**
  <summary>
  This class implements table content as a data sub-object in a table database object.
  </summary>
*/
public class OdDbTableContent : OdDbFormattedTableData {
  private HandleRef swigCPtr;
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbTableContent(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keep the derived-class pointer here, since the base class is handed the upcast address from
    // OdDbTableContent_SWIGUpcast, which may differ from cPtr. Every native call in this class
    // must use this pointer, not the base one.
    swigCPtr = new HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbTableContent obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer and no
    // exception is thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private global::System.Object locker = new global::System.Object();
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clear the ownership flag before deleting, so a second Dispose call, or one from the base
        // class, never frees the same native object twice. A wrapper that does not own its object
        // only drops the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbTableContent(swigCPtr);
        }
        // Zero the handle even when the native object is not owned, so later calls pass a null
        // pointer rather than a freed or foreign one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Run the base cleanup inside the same lock and after this wrapper has let go of its
      // pointer. It also runs when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public static new OdDbTableContent cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
 {QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbTableContent ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbTableContent>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native errors are stored, not thrown across the interop boundary. Check and rethrow right
      // after each native call, before the result is used. Moving this check later lets the stored
      // error surface in some unrelated call.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
 {QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
 {QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_isA(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
 {QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /**
    <summary>
    This function is called by OdRxObject creation mechanism. It should never be called directly.
    </summary>
    <returns>
    Returns a pointer to the OdDbTableContent instance. 
    </returns>
  */
  public new static OdDbTableContent createObject()
 {QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbTableContent ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbTableContent>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /**
    <summary>
    This function returns the table style for the table or subentity
    </summary>
    <returns>
    Returns an OdDbObjectId for the table style object 
    </returns>
  */
  public virtual OdDbObjectId tableStyleId()
 {OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_tableStyleId(swigCPtr), true);
      // The returned id is wrapped with ownership, so this wrapper frees its native copy when it
      // is disposed.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /**
    <summary>
    This function sets the table style for the table or subentity
    </summary>
    <remarks>
    idTableStyle Table Style object ID
    </remarks>
  */
  public virtual void setTableStyleId(OdDbObjectId idTableStyle)
 {TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_setTableStyleId(swigCPtr, OdDbObjectId.getCPtr(idTableStyle));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
    <summary>
    This function returns the cell style name for the specified row and column
     if the name is not empty
    </summary>
    <remarks>
    nRow Row index
    <br/>
    nCol Column index
    </remarks>
  */
  public virtual string cellStyle(int nRow, int nCol)
 {string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_cellStyle(swigCPtr, nRow, nCol);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /**
    <summary>
    This function sets the cell style name for the specified row and column
    </summary>
    <remarks>
    nRow Row index
    <br/>
    nCol Column index
    <br/>
    pszCellStyle Cell style name
    </remarks>
  */
  public virtual void setCellStyle(int nRow, int nCol, string pszCellStyle)
 {TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_setCellStyle(swigCPtr, nRow, nCol, pszCellStyle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
    <summary>
    This function returns the specific height of the specified row.The height set in table model space units
    </summary>
    <remarks>
    nRow Row index
    </remarks>
    <returns>
    Returns a height of the row.
    </returns>
  */
  public virtual double rowHeight(int nRow)
 {double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_rowHeight(swigCPtr, nRow);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /**
    <summary>
    This function sets the specific height for the specified row. The height set in table model space units
    </summary>
    <remarks>
    nRow Row index
    <br/>
    fHeight Row height in table space units
    </remarks>
  */
  public virtual void setRowHeight(int nRow, double fHeight)
 {TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_setRowHeight(swigCPtr, nRow, fHeight);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
    <summary>
    This function returns the specific width of the specified column table space units.
    The width set in table model space units
    </summary>
    <remarks>
    nCol Column index
    </remarks>
    <returns>
    Width of the column.
    </returns>
  */
  public virtual double columnWidth(int nCol)
 {double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_columnWidth(swigCPtr, nCol);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /**
    <summary>
    This function sets the specific width for the specified column. The width set in table model space units
    </summary>
    <remarks>
    nCol Column index
    <br/>
    fWidth Column width in table space units
    </remarks>
  */
  public virtual void setColumnWidth(int nCol, double fWidth)
 {TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_setColumnWidth(swigCPtr, nCol, fWidth);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
    <summary>
    Reads in the OdDbTableContent data specific to this class.
    </summary>
    <returns>
    Returns eOK if the file data was successfully read in, or an appropriate error code if not.
    </returns>
  */
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler)
 {QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      // Failure can arrive in two ways: a rethrown native exception, or a non-eOK result code.
      // Callers should handle both.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler)
 {TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler)
 {QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler)
 {TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected new static string getRealClassName(IntPtr ptr)
 {string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTableContent_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }
}
}
