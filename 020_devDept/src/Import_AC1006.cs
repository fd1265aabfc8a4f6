/*
 * Derives drawing units from an entry's children and resolves a block reference to the entry its
 * handle names. UnitsScope scans its children in insertion order, and the first OffsetNode or
 * DimensionReference decides the units. An OffsetNode decides them by comparing Prefix and
 * UnitName with fixed table strings, and a DimensionReference by its upper-cased Label and its
 * scale methods. The marker queries recurse through DimensionReference children. BlockReference2
 * parses a handle from its parameter text on one Resolve call, then on a later call looks it up in
 * the shared entry dictionary and keeps the entry according to its exact type.
 */
using System;
using System.Collections.Generic;
using devDept.Geometry;

internal class UnitsScope : EntryBase {
   /// <summary>
   /// Filled by AddChild; every query walks it in order, so the first matching child wins.
   /// </summary>
   private System.Collections.Generic.List<UnitsScope> children;
   internal UnitsScope(ObjectData data, System.Collections.Generic.Dictionary<int, EntryBase> entries, ref int readerIndex, bool oldVersion) : 
           base(data.Index, data.Name, string.Empty, entries, ref readerIndex, oldVersion) {
       // Children start as an empty list for entries built from file data.
       this.children = new System.Collections.Generic.List<UnitsScope>();
   }

   public UnitsScope() {
       this.children = new System.Collections.Generic.List<UnitsScope>();
   }

   /// <summary>
   /// Recreates the list if it is null, then appends through an as cast, so an entry that is not a
   /// UnitsScope is stored as null.
   /// </summary>
   internal override void AddChild(EntryBase child) {
       if ((this.children == null)) {
           this.children = new System.Collections.Generic.List<UnitsScope>();
       }
       this.children.Add((child as UnitsScope));
   }

   /// <summary>
   /// Returns true as soon as a direct child is a MarkerRecord, or a DimensionReference child
   /// returns true from its own HasNestedBlockMarker; with no children it returns false.
   /// </summary>
   internal virtual bool HasNestedBlockMarker() {
       var found = false;
       var marker = default(MarkerRecord);
       var dimension = default(DimensionReference);
       foreach (var child in this.children) {
           marker = (child as MarkerRecord);
           dimension = (child as DimensionReference);
           if ((marker != null)) {
               found = true;
               break;
           }
           if (((dimension != null) 
                       && dimension.HasNestedBlockMarker())) {
               found = true;
               break;
           }
       }
       return found;
   }

   /// <summary>
   /// Same search for AngularMarkerRecord children, recursing through HasNestedAngularMarker.
   /// </summary>
   internal virtual bool HasNestedAngularMarker() {
       var found = false;
       var marker = default(AngularMarkerRecord);
       var dimension = default(DimensionReference);
       foreach (var child in this.children) {
           marker = (child as AngularMarkerRecord);
           dimension = (child as DimensionReference);
           if ((marker != null)) {
               found = true;
               break;
           }
           if (((dimension != null) 
                       && dimension.HasNestedAngularMarker())) {
               found = true;
               break;
           }
       }
       return found;
   }

   /// <summary>
   /// Returns the unit and writes its factor to scale; with no OffsetNode or DimensionReference
   /// child it returns Millimeters and leaves scale as passed in.
   /// </summary>
   internal devDept.Geometry.linearUnitsType ResolveLinearUnitsScale(ref double scale) {
       var label = default(string);
       var units = devDept.Geometry.linearUnitsType.Millimeters;
       var header = default(OffsetNode);
       var dimension = default(DimensionReference);
       // Both casts are redone on every pass, so after the loop they describe only the child that
       // stopped it, and a full pass leaves both null.
       foreach (var child in this.children) {
           header = (child as OffsetNode);
           dimension = (child as DimensionReference);
           if ((header != null)) {
               break;
           }
           if ((dimension != null)) {
               break;
           }
       }
       // Branches run in order: Prefix and UnitName both matching, then another Prefix with the
       // same UnitName (Centimeters, scale 10), then that UnitName with any other Prefix (Meters,
       // scale 1000). A header with a different UnitName keeps Millimeters and the caller's scale.
       if ((header != null)) {
           if (((header.Prefix == StringTable.GetString(-1373325041)) 
                       && (header.UnitName == StringTable.GetString(-1373325055)))) {
               label = StringTable.GetString(-1373314768);
               scale = 1.0;
               units = devDept.Geometry.linearUnitsType.Millimeters;
           }
           else if (((header.Prefix == StringTable.GetString(-1373324557)) 
                       && (header.UnitName == StringTable.GetString(-1373325055)))) {
               label = StringTable.GetString(-1373314775);
               scale = 10.0;
               units = devDept.Geometry.linearUnitsType.Centimeters;
           }
           else if ((header.UnitName == StringTable.GetString(-1373325055))) {
               label = StringTable.GetString(-1373314786);
               scale = 1000.0;
               units = devDept.Geometry.linearUnitsType.Meters;
           }
       }
       else if ((dimension != null)) {
           // Scale always comes from LinearScale here; a Label matching none of the strings keeps
           // Millimeters with that scale.
           label = dimension.Label.ToUpper();
           scale = dimension.LinearScale();
           if ((label == StringTable.GetString(-1373314796))) {
               units = devDept.Geometry.linearUnitsType.Millimeters;
           }
           else if ((label == StringTable.GetString(-1373314811))) {
               units = devDept.Geometry.linearUnitsType.Centimeters;
           }
           else if ((label == StringTable.GetString(-1373314318))) {
               units = devDept.Geometry.linearUnitsType.Meters;
           }
           else if (((label == StringTable.GetString(-1373317868)) 
                       || ((label == StringTable.GetString(-1373314330)) 
                       || (label == StringTable.GetString(-1373314341))))) {
               units = devDept.Geometry.linearUnitsType.Inches;
           }
           else if (((label == StringTable.GetString(-1373317380)) 
                       || (label == StringTable.GetString(-1373314370)))) {
               units = devDept.Geometry.linearUnitsType.Feet;
           }
           else if ((label == StringTable.GetString(-1373314379))) {
               units = devDept.Geometry.linearUnitsType.Mils;
           }
       }
       return units;
   }

   /// <summary>
   /// Uses the same search and header rules, without a scale. Its dimension branch knows only the
   /// Inches, Millimeters, Meters and Feet labels, so a label that ResolveLinearUnitsScale maps to
   /// Centimeters or Mils returns Millimeters here.
   /// </summary>
   public devDept.Geometry.linearUnitsType GetLinearUnits() {
       var units = devDept.Geometry.linearUnitsType.Millimeters;
       var label = string.Empty;
       var header = default(OffsetNode);
       var dimension = default(DimensionReference);
       foreach (var child in this.children) {
           header = (child as OffsetNode);
           dimension = (child as DimensionReference);
           if ((header != null)) {
               break;
           }
           if ((dimension != null)) {
               break;
           }
       }
       if ((header != null)) {
           if (((header.Prefix == StringTable.GetString(-1373325041)) 
                       && (header.UnitName == StringTable.GetString(-1373325055)))) {
               label = StringTable.GetString(-1373314768);
               units = devDept.Geometry.linearUnitsType.Millimeters;
           }
           else if (((header.Prefix == StringTable.GetString(-1373324557)) 
                       && (header.UnitName == StringTable.GetString(-1373325055)))) {
               label = StringTable.GetString(-1373314775);
               units = devDept.Geometry.linearUnitsType.Centimeters;
           }
           else if ((header.UnitName == StringTable.GetString(-1373325055))) {
               label = StringTable.GetString(-1373314786);
               units = devDept.Geometry.linearUnitsType.Meters;
           }
       }
       else if ((dimension != null)) {
           label = dimension.Label.ToUpper();
           dimension.LinearScale();
           if (((label == StringTable.GetString(-1373317868)) 
                       || ((label == StringTable.GetString(-1373314330)) 
                       || (label == StringTable.GetString(-1373314341))))) {
               units = devDept.Geometry.linearUnitsType.Inches;
               label = StringTable.GetString(-1373317868);
           }
           else if ((label == StringTable.GetString(-1373314796))) {
               units = devDept.Geometry.linearUnitsType.Millimeters;
           }
           else if ((label == StringTable.GetString(-1373314318))) {
               units = devDept.Geometry.linearUnitsType.Meters;
           }
           else if (((label == StringTable.GetString(-1373317380)) 
                       || (label == StringTable.GetString(-1373314370)))) {
               units = devDept.Geometry.linearUnitsType.Feet;
           }
       }
       return units;
   }

   /// <summary>
   /// Returns the first OffsetNode child, or null when there is none, since a full pass ends with
   /// the last child's failed cast.
   /// </summary>
   internal OffsetNode FindHeaderRecord() {
       var header = default(OffsetNode);
       foreach (var child in this.children) {
           header = (child as OffsetNode);
           if ((header != null)) {
               break;
           }
       }
       return header;
   }

   /// <summary>
   /// Returns Radians unless a dimension rule picks Degrees; scale is written only by a matching
   /// header (1.0) or by AngularScale for a dimension.
   /// </summary>
   internal devDept.Geometry.angularUnitsType GetAngularUnits(ref double scale) {
       var dimension = default(DimensionReference);
       var units = devDept.Geometry.angularUnitsType.Radians;
       var header = default(OffsetNode);
       dimension = null;
       var label = default(string);
       foreach (var child in this.children) {
           header = (child as OffsetNode);
           dimension = (child as DimensionReference);
           if ((header != null)) {
               break;
           }
           if ((dimension != null)) {
               break;
           }
       }
       label = string.Empty;
       if ((header != null)) {
           // A header whose UnitName differs leaves Radians and the caller's scale.
           if ((header.UnitName == StringTable.GetString(-1373324571))) {
               label = StringTable.GetString(-1373314392);
               scale = 1.0;
               units = devDept.Geometry.angularUnitsType.Radians;
           }
       }
       else if ((dimension != null)) {
           // Any AngularScale other than exactly 1.0 gives Degrees whatever the label, for example
           // 2.0; at 1.0 only the two listed labels give Degrees.
           label = dimension.Label.ToUpper();
           scale = dimension.AngularScale();
           if ((scale != 1.0)) {
               units = devDept.Geometry.angularUnitsType.Degrees;
           }
           else if (((label == StringTable.GetString(-1373314402)) 
                       || (label == StringTable.GetString(-1373314413)))) {
               units = devDept.Geometry.angularUnitsType.Degrees;
           }
       }
       return units;
   }
}

/// <summary>
/// Once resolved, holds the entry its handle names in at most one of Block, Style or Layer, with
/// the others null.
/// </summary>
internal sealed class BlockReference2 : EntryBase
 {
     /// <summary>
     /// Handle for the anonymous block.
     /// </summary>
     int UnnamedBlockHandle = -1;

     internal BlockTableRecord Block;
     internal BrushItem Layer;
     internal AxisEntity Style;

     internal BlockReference2(int ix, string hnd, string blockName, System.Collections.Generic.Dictionary<int, EntryBase> imp, ref System.Int32 readerIx, bool oldVersion): base (ix, hnd, blockName, imp, ref readerIx, oldVersion)
     {
         this.Block = null;
         this.Layer = null;
         this.Style = null;

         // Runs one Resolve pass immediately with the same dictionary.
         Resolve(imp, oldVersion);
     }

     /// <summary>
     /// Advances one stage per call and sets Finished only once a target is stored, so going from
     /// Unparsed to Resolved takes at least two calls.
     /// </summary>
     internal override void Resolve(System.Collections.Generic.Dictionary<int, EntryBase> Resolver, bool oldVersion)
     {
         Finished = false;

         switch (Stage)
         {
             case ParseState.Unparsed:
                 var row = ParameterText;

                 var txt = string.Empty;
                 int hrefUnnamedBlock = -1;

                 // row is a local string, so consuming the first comma token through ref leaves
                 // ParameterText unchanged.
                 StepTextUtil.ReadTokenWithComma(ref row, ref txt);

                 // Find the unnamed, anonymous block 
                 int ix = 0;
                 StepTextUtil.ReadNextField(row, ref ix, out txt);
                 txt = txt.Trim();
                 // Drops the field's first character before parsing, so the trimmed field must not
                 // be empty; a prefix character followed by 42 gives handle 42.
                 txt = txt.Remove(0, (1));
                 // TryParse leaves 0 on failure, so an unparsable field acts like a 0 handle and
                 // triggers the second read.
                 int.TryParse(txt, out hrefUnnamedBlock);
                 UnnamedBlockHandle = hrefUnnamedBlock;
                 // old dxfs
                 if (UnnamedBlockHandle == 0)
                 {
                     StepTextUtil.ReadNextField(row, ref ix, out txt);
                     txt = txt.Trim();
                     txt = txt.Remove(0, (1));
                     int.TryParse(txt, out hrefUnnamedBlock);
                     UnnamedBlockHandle = hrefUnnamedBlock;
                 }

                 Finished = false;
                 Stage = ParseState.Parsed;
                 return;
             case ParseState.Parsed:
                 var restoredObj = default(EntryBase);
                 // GetType needs a non-null lookup result. Types must match exactly, so any other
                 // type, subclasses included, reaches break and stays Parsed with Finished false.
                 restoredObj = EntryBase.Lookup(UnnamedBlockHandle, Resolver);
                 if (restoredObj.GetType() == typeof(BlockTableRecord))
                 {
                     Block = (EntryBase.Lookup(UnnamedBlockHandle, Resolver) as BlockTableRecord);
                     Layer = null;
                     Stage = ParseState.Resolved;
                     Finished = true;
                     return;
                 }
                 if (restoredObj.GetType() == typeof(AxisEntity))
                 {
                     Style = (EntryBase.Lookup(UnnamedBlockHandle, Resolver) as AxisEntity);
                     Block = null;
                     Layer = null;
                     Stage = ParseState.Resolved;
                     Finished = true;
                     return;
                 }
                 if (restoredObj.GetType() == typeof(BrushItem))
                 {
                     Layer = (EntryBase.Lookup(UnnamedBlockHandle, Resolver) as BrushItem);
                     Block = null;
                     Stage = ParseState.Resolved;
                     Finished = true;
                     return;
                 }
                 break;
             case ParseState.Resolved:
                 // Further calls only re-report Finished and leave the targets unchanged.
                 Finished = true;
                 break;
             default:
                 return;
         }
     }
 }
