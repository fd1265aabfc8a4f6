/*
 * Builds the shared drawing resources for an elevation: a small reflection block, line types and
 * hatch patterns, and a layer table. AddLayers clears the caller's layer collection and rebuilds
 * it. Each layer takes its colour, line type and visibility from the optional settings, and a
 * fixed default is used wherever a setting is missing. CreateLayer turns a line type setting into
 * a layer through LineTypeCatalog, and HideIfOff then switches off the groups whose setting is
 * false. Every method writes into collections passed in by the caller and keeps no state of its
 * own.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using System;
using System.Drawing;

using FendeVio.Models;


namespace FendeVio.Core.Drawing;

public static class ElevationDrawingDocument
{
    /// <summary>
    /// Name under which AddGlassReflectionBlock registers its block, so inserts can refer to the
    /// block by this key.
    /// </summary>
    public const string ReflectionBlock = "ReflectionBlock";

    /// <summary>
    /// Adds one block made of three parallel 45° strokes around the origin; only the longest stroke
    /// gets an explicit colour.
    /// </summary>
    public static void AddGlassReflectionBlock(BlockKeyedCollection blocks)
    {
        Block b = new(ReflectionBlock);

        // The main stroke runs from (-5,-5) to (5,5), about 14.1 long, on y = x. The two shorter
        // strokes, about 5.7 long each, lie on y = x + 2 and y = x - 1.5, one on each side of it.
        Entity e1 = new Line(-5, -5, 5, 5) { Color = Color.White };
        Entity e2 = new Line(-3, -1, 1, 3);
        Entity e3 = new Line(-1, -2.5, 3, 1.5);

        b.Entities.Add(e1);
        b.Entities.Add(e2);
        b.Entities.Add(e3);

        blocks.Add(b);
    }

    /// <summary>
    /// scaleDown is passed only to the line type catalog; the hatch spacings below are fixed.
    /// </summary>
    public static void SetLineTypes(
        LineTypeKeyedCollection lineTypes,
        HatchPatternKeyedCollection hatchPatterns,
        float scaleDown = 1f
    )
    {
        LineTypeCatalog.EnsureAll(lineTypes, scaleDown);

        // Two line families at 45° and 135° with a spacing of 0.25 cross to form a fine diamond
        // hatch; CrossHatchPattern repeats this at a spacing of 3.
        HatchPatternLine ln11 = new(Math.PI / 4, Point2D.Origin, 0, 0.25);
        HatchPatternLine ln12 = new(3 * Math.PI / 4, Point2D.Origin, 0, 0.25);
        hatchPatterns.Add(new HatchPattern("CrossHatchSmallPattern", new[]
        {
            ln11, ln12
        }));

        HatchPatternLine ln21 = new(Math.PI / 4, Point2D.Origin, 0, 3);
        HatchPatternLine ln22 = new(3 * Math.PI / 4, Point2D.Origin, 0, 3);
        hatchPatterns.Add(new HatchPattern("CrossHatchPattern", new[]
        {
            ln21, ln22
        }));

        // The dash list of a zero-length dash followed by a 2.5 gap draws single dots, and the 2.5
        // offsets repeat them on a grid.
        HatchPatternLine ln6 = new(Math.PI / 4, Point2D.Origin, 2.5, 2.5, new float[] { 0, -2.5f });
        hatchPatterns.Add(new HatchPattern("DotPattern", new[]
        {
            ln6
        }));

        // Reuses the 45° family of CrossHatchPattern alone, so DiagonalPattern is that pattern
        // without its 135° lines.
        hatchPatterns.Add(new HatchPattern("DiagonalPattern", new[]
        {
            ln21
        }));

        // Vertical lines only 0.1 apart fill the area densely enough to read as solid.
        HatchPatternLine ln35 = new(Math.PI / 2, Point2D.Origin, 0, 0.1);
        hatchPatterns.Add(new HatchPattern("SOLID_HACK", new [] { ln35 }));

        hatchPatterns.Add(HatchPatternCatalog.Block());
        hatchPatterns.Add(HatchPatternCatalog.Brick());
        hatchPatterns.Add(HatchPatternCatalog.Conc());
    }

    /// <summary>
    /// Recreates the layer collection for the document's world. Colours, line types and visibility
    /// come from the supplied <see cref="RoamingDrawingSettings"/>, with built-in defaults when none is given.
    /// </summary>
    public static void AddLayers(
        LayerKeyedCollection layers,
        RoamingDrawingSettings? roamingDrawingSettings,
        bool isDisposing = false,
        bool exportInvisibleLayers = false
    )
    {
        // Every failure, including the null check below, is rethrown wrapped in a plain Exception,
        // so callers see the original error only as the inner exception.
        try
        {
            if (layers is null) throw new ArgumentNullException(nameof(layers));

            // Returns after the null check but before Clear, so the existing layers stay as they
            // are.
            if (isDisposing)
                return;

            // Clear removes layers left by an earlier call, so the names below can be added again;
            // the Default layer is then looked up by name and set to white.
            layers.Clear();
            layers["Default"].Color = Color.White;

            // Glass
            layers.Add(new Layer("WBP_Glass", roamingDrawingSettings?.GlassPlaceholderColor ?? Color.White));
            layers.Add(new Layer("WBP_AssignedGlass", roamingDrawingSettings?.GlassAssignedColor ?? Color.White));

            // Lead
            layers.Add(CreateLayer("WBP_Muntin", roamingDrawingSettings?.MuntinColor ?? Color.White, roamingDrawingSettings?.MuntinLineType));
            // The reflection layer's colour is always white; only its line type comes from the
            // settings, with "Dash" passed to LineTypeCatalog.Resolve as the fallback.
            layers.Add(CreateLayer("WBP_GlassReflection", Color.White, roamingDrawingSettings?.GlassReflectionLineType, "Dash"));
            // One GlassVisible setting hides the glass, assigned glass and reflection layers
            // together. This call must follow the Add calls because HideIfOff looks layers up by
            // name.
            HideIfOff(layers, roamingDrawingSettings?.GlassVisible ?? true, exportInvisibleLayers,
                "WBP_Glass", "WBP_AssignedGlass", "WBP_GlassReflection");
            HideIfOff(layers, roamingDrawingSettings?.MuntinVisible ?? true, exportInvisibleLayers,
                "WBP_Muntin");

            // Dimensions
            layers.Add(CreateLayer("WBP_GlassLocations", roamingDrawingSettings?.GlassLocationLabelsColor ?? Color.White, roamingDrawingSettings?.GlassLocationLabelsLineType));
            HideIfOff(layers, roamingDrawingSettings?.GlassLocationLabelsVisible ?? true, exportInvisibleLayers,
                "WBP_GlassLocations");

            layers.Add(CreateLayer("WBP_GlassDimensions", roamingDrawingSettings?.GlassSizesColor ?? Color.White, roamingDrawingSettings?.GlassSizesLineType));
            HideIfOff(layers, roamingDrawingSettings?.GlassSizesVisible ?? true, exportInvisibleLayers,
                "WBP_GlassDimensions");

            // Glass type labels default to red rather than white when no settings are given.
            layers.Add(CreateLayer("WBP_AssignedGlassLabels", roamingDrawingSettings?.GlassTypeLabelColor ?? Color.Red, roamingDrawingSettings?.GlassTypeLabelLineType));
            HideIfOff(layers, roamingDrawingSettings?.GlassTypeLabelVisible ?? true, exportInvisibleLayers,
                "WBP_AssignedGlassLabels");

            layers.Add(CreateLayer("WBP_PanelNumbers", roamingDrawingSettings?.PanelNumberColor ?? Color.White, roamingDrawingSettings?.PanelNumberLineType));
            HideIfOff(layers, roamingDrawingSettings?.PanelNumberVisible ?? true, exportInvisibleLayers,
                "WBP_PanelNumbers");

            layers.Add(CreateLayer("WBP_Dimensions", roamingDrawingSettings?.DimensionsLabelColor ?? Color.White, roamingDrawingSettings?.DimensionsLabelLineType));
            HideIfOff(layers, roamingDrawingSettings?.DimensionsLabelVisible ?? true, exportInvisibleLayers,
                "WBP_Dimensions");

            layers.Add(CreateLayer("WBP_BackMember", roamingDrawingSettings?.BackMemberColor ?? Color.White, roamingDrawingSettings?.BackMemberLineType, "SSGDash"));
            HideIfOff(layers, roamingDrawingSettings?.BackMemberVisible ?? true, exportInvisibleLayers,
                "WBP_BackMember");

            // Doors
            layers.Add(new Layer("WBP_Door", roamingDrawingSettings?.DoorColor ?? Color.White));
            // The swing layer shares the door colour. Its line weight is set before the layer is
            // added, and DoorVisible hides it together with WBP_Door.
            Layer door = CreateLayer("WBP_DoorSwing", roamingDrawingSettings?.DoorColor ?? Color.White, roamingDrawingSettings?.DoorSwingLineType, "LongDash");
            door.LineWeight = 2;
            layers.Add(door);
            HideIfOff(layers, roamingDrawingSettings?.DoorVisible ?? true, exportInvisibleLayers,
                "WBP_Door", "WBP_DoorSwing");
            layers.Add(CreateLayer("WBP_PlanView", roamingDrawingSettings?.DoorPlanViewColor ?? Color.White, roamingDrawingSettings?.DoorPlanViewLineType));
            HideIfOff(layers, roamingDrawingSettings?.DoorPlanViewVisible ?? true, exportInvisibleLayers,
                "WBP_PlanView");

            layers.Add(CreateLayer("WBP_Adaptor", roamingDrawingSettings?.AdaptorColor ?? Color.White, roamingDrawingSettings?.AdaptorLineType));
            HideIfOff(layers, roamingDrawingSettings?.AdaptorVisible ?? true, exportInvisibleLayers,
                "WBP_Adaptor");
            layers.Add(CreateLayer("WBP_PressurePlates", roamingDrawingSettings?.PressurePlatesColor ?? Color.White, roamingDrawingSettings?.PressurePlatesLineType));
            HideIfOff(layers, roamingDrawingSettings?.PressurePlatesVisible ?? true, exportInvisibleLayers,
                "WBP_PressurePlates");
            layers.Add(CreateLayer("WBP_Frame", roamingDrawingSettings?.FrameColor ?? Color.White, roamingDrawingSettings?.FrameLineType));
            HideIfOff(layers, roamingDrawingSettings?.FrameVisible ?? true, exportInvisibleLayers,
                "WBP_Frame");
            layers.Add(CreateLayer("WBP_FaceCovers", roamingDrawingSettings?.FaceCoversColor ?? Color.White, roamingDrawingSettings?.FaceCoversLineType));
            HideIfOff(layers, roamingDrawingSettings?.FaceCoversVisible ?? true, exportInvisibleLayers,
                "WBP_FaceCovers");
            // WBP_HiddenFragments is driven by the concealed-frame settings and defaults to pink
            // with "ShortDash" as the fallback.
            layers.Add(CreateLayer("WBP_HiddenFragments", roamingDrawingSettings?.ConcealedFrameColor ?? Color.Pink, roamingDrawingSettings?.ConcealedFrameLineType, "ShortDash"));
            HideIfOff(layers, roamingDrawingSettings?.ConcealedFrameVisible ?? true, exportInvisibleLayers,
                "WBP_HiddenFragments");

            layers.Add(CreateLayer("WBP_ElevationDescription", roamingDrawingSettings?.ElevationDescriptionColor ?? Color.White, roamingDrawingSettings?.ElevationDescriptionLineType));
            HideIfOff(layers, roamingDrawingSettings?.ElevationDescriptionVisible ?? true, exportInvisibleLayers,
                "WBP_ElevationDescription");

            // Stops
            layers.Add(new Layer("WBP_Stop", roamingDrawingSettings?.StopsColor ?? Color.Pink));
            // Both stop layers share StopsColor and StopsVisible; only the hidden variant gets a
            // line type.
            layers.Add(CreateLayer("WBP_Stop_Hidden", roamingDrawingSettings?.StopsColor ?? Color.Pink, roamingDrawingSettings?.StopHiddenLineType, "SSGDash"));
            HideIfOff(layers, roamingDrawingSettings?.StopsVisible ?? true, exportInvisibleLayers,
                "WBP_Stop", "WBP_Stop_Hidden");

            // Install
            layers.Add(CreateLayer("WBP_Caulk", roamingDrawingSettings?.CaulkColor ?? Color.White, roamingDrawingSettings?.CaulkLineType));
            HideIfOff(layers, roamingDrawingSettings?.CaulkVisible ?? true, exportInvisibleLayers,
                "WBP_Caulk");

            // An empty infill colour falls back to white.
            Color infillColor = roamingDrawingSettings?.InfillColor ?? Color.White;
            // A settings object can supply Color.Empty rather than null, which the ?? above does
            // not catch, so it is replaced here.
            if (infillColor.IsEmpty) infillColor = Color.White;
            layers.Add(CreateLayer("WBP_Infill", infillColor, roamingDrawingSettings?.InfillLineType));
            HideIfOff(layers, roamingDrawingSettings?.InfillVisible ?? true, exportInvisibleLayers,
                "WBP_Infill");

            // Windows (Operable)
            layers.Add(CreateLayer("WBP_OperableWindow", roamingDrawingSettings?.OperableWindowFrameColor ?? Color.White, roamingDrawingSettings?.OperableWindowFrameLineType));
            HideIfOff(layers, roamingDrawingSettings?.OperableWindowFrameVisible ?? true, exportInvisibleLayers,
                "WBP_OperableWindow");
            // The swing layer defaults to hot pink, falls back to "LongDash", and is given a line
            // weight of 2 like the door swing.
            Layer swingLayer = CreateLayer("WBP_OperableWindowSwing", roamingDrawingSettings?.OperableWindowSwingColor ?? Color.HotPink, roamingDrawingSettings?.OperableWindowSwingLineType, "LongDash");
            swingLayer.LineWeight = 2;
            layers.Add(swingLayer);
            HideIfOff(layers, roamingDrawingSettings?.OperableWindowSwingVisible ?? true, exportInvisibleLayers,
                "WBP_OperableWindowSwing");
            layers.Add(CreateLayer("WBP_OperableWindowGlass", roamingDrawingSettings?.OperableWindowGlassColor ?? Color.White, roamingDrawingSettings?.OperableWindowGlassLineType));
            HideIfOff(layers, roamingDrawingSettings?.OperableWindowGlassVisible ?? true, exportInvisibleLayers,
                "WBP_OperableWindowGlass");

            // Receptors (front + back)
            layers.Add(CreateLayer("WBP_Receptors", roamingDrawingSettings?.ReceptorColor ?? Color.White, roamingDrawingSettings?.ReceptorLineType));
            HideIfOff(layers, roamingDrawingSettings?.ReceptorVisible ?? true, exportInvisibleLayers,
                "WBP_Receptors");

            // Others
            layers.Add(new Layer("WBP_Note", Color.White));
            // The note and cover page layers have no settings and are never hidden.
            layers.Add(new Layer("WBP_CoverPage", Color.White));

            // DEBUG layer
            Layer debugLayer = new Layer("DEBUG", Color.Yellow)
            {
                Visible = true,
                Exportable = false
            };

            // The DEBUG layer is not exportable even though it is shown, and no HideIfOff call
            // names it.
            layers.Add(debugLayer);
        }
        catch (Exception ex)
        {
            // The message carries no details; the cause is only in the inner exception.
            throw new Exception($"Error while setting Layers: ", ex);
        }
    }

    /// <summary>
    /// Creates a layer with the resolved line type, or a plain layer when that line type is continuous.
    /// </summary>
    private static Layer CreateLayer(string name, Color color, CadLineType? lineType, string? historicalFallback = null)
    {
        // The historical fallback is passed on unchanged to LineTypeCatalog.Resolve, which returns
        // the line type name to use.
        string resolved = LineTypeCatalog.Resolve(lineType, historicalFallback);

        // A continuous result produces a layer without a line type name, matching the layers built
        // directly with new Layer.
        return LineTypeCatalog.IsContinuous(resolved)
            ? new Layer(name, color)
            : new Layer(name, color, resolved);
    }

    /// <summary>
    /// Hides the given layers when their setting is off; they stay exportable only when invisible layers are exported.
    /// </summary>
    private static void HideIfOff(LayerKeyedCollection layers, bool isOn, bool exportInvisibleLayers, params string[] layerNames)
    {
        // Layers whose setting is on are left as constructed, which keeps them visible and
        // exportable.
        if (isOn) return;

        // For example, with the setting off and exportInvisibleLayers false, each named layer ends
        // up hidden and excluded from export. With exportInvisibleLayers true, the layer is hidden
        // but still exported.
        foreach (string name in layerNames)
        {
            // Each name must already be in the collection, which is why every call in AddLayers
            // comes after the Add calls for its layers.
            layers[name].Visible = false;
            layers[name].Exportable = exportInvisibleLayers;
        }
    }
}
