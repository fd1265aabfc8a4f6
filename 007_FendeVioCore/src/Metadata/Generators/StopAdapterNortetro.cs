/*
 * Assigns glass stop assemblies to each lite of an elevation's metadata, then turns those stops
 * into geometric fragments cut out of the lite's daylight opening region. AddStopsToMetaLites
 * applies stops in a fixed order: framing-system default options, stops attached to the bordering
 * assemblies, stop adapter commands, door-frame transom overrides and side lite top stops. Each
 * later pass can overwrite what an earlier one set. CreateStopFragments then builds top, bottom,
 * left and right stop shapes for each lite, in an order chosen by the continuous type, and shrinks
 * the daylight region by each shape unless that side is flagged SSG. Glass bites are copied from
 * the stop profiles' DaylightTop values whenever stops are assigned.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators
{
    /// <summary>
    /// Holds no results of its own; every method writes into the MetaLite objects reached through
    /// the metadata passed to the constructor.
    /// </summary>
    public class StopAdapterNortetro
    {
        #region Private Fields

        /// <summary>
        /// Source of the elevation's commands: operable window commands for default options and
        /// stop adapter commands for overrides.
        /// </summary>
        private Elevation _elevation;
        private FramingSystem _framingSystem;
        /// <summary>
        /// Supplies the lites, entrances, verticals, panels and arch that the methods read, and
        /// receives every stop assignment and fragment.
        /// </summary>
        private ElevationMetadata _metadata;
        /// <summary>
        /// Used only when building the stop over arched glass, for the reveal profile and the
        /// arched head fragment geometry.
        /// </summary>
        private readonly HorizontalNortetro _horizontalNortetro;
        private SharedNortetro _sharedNortetro;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// The framing system may be null; the default-option, assembly-assigned and command passes
        /// then do nothing, while the door-frame based overrides still run.
        /// </summary>
        public StopAdapterNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata, HorizontalNortetro horizontalNortetro)
        {
            _elevation = elevation;
            _framingSystem = framingSystem;
            _metadata = metadata;
            _horizontalNortetro = horizontalNortetro;
            _sharedNortetro = new SharedNortetro();
        }

        #endregion Public Constructors

        #region Internal Methods

        internal void AddStopsToMetaLites()
        {
            // Deferred query, re-evaluated by each pass below; door leaf lites are excluded from
            // every pass except SideLiteOverrides, which reads the full lite list.
            var lites = _metadata.Lites.Where(l => !l.IsDoorLeafLite);
            // Order matters: each call can overwrite stops set by the previous ones, so commands
            // beat defaults and transom overrides beat everything except lites that a command
            // addresses.
            SetDefaultFramingSystemStops(lites);
            SetAssemblyAssignedStops(lites);
            SetCommandFramingSystemStops(lites);
            TransomOverrides(lites);
            SideLiteOverrides();
        }

        #endregion Internal Methods

        #region Private Methods

        /// <summary>
        /// For each side of a lite whose bordering member's assembly carries a glass stop assembly
        /// id, replaces that side's stop with the resolved stop assembly, then refreshes the glass
        /// bites from whatever stops the lite now has.
        /// </summary>
        private void SetAssemblyAssignedStops(IEnumerable<MetaLite> lites)
        {
            if (_framingSystem is null)
                return;

            // Only framing system assemblies with a stop id qualify; Contains on this list is
            // false for a null assembly, which is what makes the null-propagated top and bottom
            // checks below safe.
            var glassStopAssemblies = _framingSystem.Assemblies
                .OfType<FramingSystemAssembly>()
                .Where(a => a.GlassStopAssemblyId is not null)
                .ToList();

            foreach (var lite in lites)
            {
                var stops = lite.Stops;
                bool wasModified = false;

                if (lite.LeftVertical is not null && glassStopAssemblies.Contains(lite.LeftVertical.Assembly))
                {
                    // The left vertical faces the lite with its right face, so the right face is
                    // requested; the right vertical asks for its left face, the top horizontal its
                    // bottom and the bottom horizontal its top.
                    var stopId = ResolveFaceStopId(lite.LeftVertical.Assembly, GlassStopSide.Right);
                    if (stopId is not null)
                    {
                        // Returns null when no framing system assembly has the resolved id, which
                        // clears the stop for that side.
                        stops.LeftStop = _framingSystem.Assemblies.FirstOrDefault(a => a.Id == stopId);
                        wasModified = true;
                    }
                }

                if (lite.RightVertical is not null && glassStopAssemblies.Contains(lite.RightVertical.Assembly))
                {
                    var stopId = ResolveFaceStopId(lite.RightVertical.Assembly, GlassStopSide.Left);
                    if (stopId is not null)
                    {
                        stops.RightStop = _framingSystem.Assemblies.FirstOrDefault(a => a.Id == stopId);
                        wasModified = true;
                    }
                }

                if (glassStopAssemblies.Contains(lite.TopHorizontal?.Assembly))
                {
                    var stopId = ResolveFaceStopId(lite.TopHorizontal.Assembly, GlassStopSide.Bottom);
                    if (stopId is not null)
                    {
                        stops.TopStop = _framingSystem.Assemblies.FirstOrDefault(a => a.Id == stopId);
                        wasModified = true;
                    }
                }

                if (glassStopAssemblies.Contains(lite.BottomHorizontal?.Assembly))
                {
                    var stopId = ResolveFaceStopId(lite.BottomHorizontal.Assembly, GlassStopSide.Top);
                    if (stopId is not null)
                    {
                        stops.BottomStop = _framingSystem.Assemblies.FirstOrDefault(a => a.Id == stopId);
                        wasModified = true;
                    }
                }

                // When a stop adapter option already set the stops, its continuous type wins;
                // otherwise the type is recomputed from the four stops now assigned.
                if (wasModified && stops.StopAdapterOption is null)
                {
                    stops.ContinuousType = ResolveContinuousType(stops);
                }

                // Runs for every lite, modified or not, so bites set by earlier passes are written
                // again from the current stops; SSG sides keep their existing bite.
                if (stops.LeftStop is FramingSystemAssembly leftProfile)
                {
                    if (leftProfile.DaylightTop.HasValue && !lite.LeftVerticalIsSSG)
                    {
                        lite.LeftGlassBite = leftProfile.DaylightTop.Value;
                    }
                }
                if (stops.TopStop is FramingSystemAssembly topProfile)
                {
                    if (topProfile.DaylightTop.HasValue && !lite.TopHorizontalIsSSG)
                    {
                        lite.TopGlassBite = topProfile.DaylightTop.Value;
                    }
                }
                if (stops.RightStop is FramingSystemAssembly rightProfile)
                {
                    if (rightProfile.DaylightTop.HasValue && !lite.RightVerticalIsSSG)
                    {
                        lite.RightGlassBite = rightProfile.DaylightTop.Value;
                    }
                }
                if (stops.BottomStop is FramingSystemAssembly bottomProfile)
                {
                    if (bottomProfile.DaylightTop.HasValue && !lite.BottomHorizontalIsSSG)
                    {
                        lite.BottomGlassBite = bottomProfile.DaylightTop.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the correct stop assembly ID for a given glass stop face.
        ///
        /// "One-size-fits-all" rule: if the jamb's GlassStopSide is None (or matches
        /// the requested face), there's a single GlassStopAssemblyId that applies
        /// everywhere it's addressed — return it directly.
        ///
        /// "Dedicated profiles" rule: if the jamb's GlassStopSide matches the requested
        /// face, use the primary GlassStopAssemblyId. If the GlassStopSide matches the
        /// opposite face, use the SecondaryGlassStopAssemblyId instead.
        ///
        /// Falls back to the primary GlassStopAssemblyId when neither rule applies.
        /// </summary>
        private static string ResolveFaceStopId(AssemblyBase assembly, GlassStopSide face)
        {
            // Example: a left vertical whose GlassStopSide is Left is asked for face Right; Left
            // is the opposite of Right, so its secondary id is returned. A GlassStopSide of Top on
            // the same request falls through to the primary id.
            if (assembly is null)
                return null;

            if (assembly.GlassStopSide == GlassStopSide.None)
                return assembly.GlassStopAssemblyId;

            if (assembly.GlassStopSide == face)
                return assembly.GlassStopAssemblyId;

            if (assembly.GlassStopSide == OppositeFace(face))
                return assembly.SecondaryGlassStopAssemblyId;

            return assembly.GlassStopAssemblyId;
        }

        /// <summary>
        /// None, and any other value, maps to None, so a None face never reaches the secondary-id
        /// branch.
        /// </summary>
        private static GlassStopSide OppositeFace(GlassStopSide face) => face switch
        {
            GlassStopSide.Left => GlassStopSide.Right,
            GlassStopSide.Right => GlassStopSide.Left,
            GlassStopSide.Top => GlassStopSide.Bottom,
            GlassStopSide.Bottom => GlassStopSide.Top,
            _ => GlassStopSide.None
        };

        /// <summary>
        /// Result is NonContinuous only when at least one stop is NonContinuous and none is
        /// Continuous. Four null stops, or a mix such as Left Continuous with Top NonContinuous,
        /// give Continuous.
        /// </summary>
        private static ContinuousType ResolveContinuousType(MetaStop stops)
        {
            var stopArray = new AssemblyBase[]
            {
                stops.LeftStop, stops.RightStop, stops.TopStop, stops.BottomStop
            };

            bool anyContinuous = stopArray.Any(a => a?.ContinuousType == ContinuousType.Continuous);
            bool anyNonContinuous = stopArray.Any(a => a?.ContinuousType == ContinuousType.NonContinuous);

            return (anyNonContinuous && !anyContinuous)
                ? ContinuousType.NonContinuous
                : ContinuousType.Continuous;
        }

        /// <summary>
        /// Applies the framing system's operable window option to lites whose location label is
        /// named by an operable window command, and the regular opening option to the remaining
        /// labelled lites.
        /// </summary>
        private void SetDefaultFramingSystemStops(IEnumerable<MetaLite> lites)
        {
            var default_option = _framingSystem?.StopAdaptorOptions.FirstOrDefault(o => o.ApplyToAllRegularOpenings);
            var cmds = _elevation.Commands.OfType<OperableWindowCommand>().ToList();
            var cmdLocations = cmds.SelectMany(c => c.GlassLocationLabels).ToList();
            // Lites with a null location label never match a command label here.
            var denotedLiteLocationsLites = lites.Where(l => l.LocationLabel != null && cmdLocations.Contains(l.LocationLabel));

            if (cmds.Any() && denotedLiteLocationsLites.Any())
                SetDefaultOperableWindowStops(denotedLiteLocationsLites);

            // With no operable window commands, every lite gets the regular default. With
            // commands, only lites that have a label not named by a command get it, so unlabelled
            // lites receive no default at all.
            var defaultLites = !cmds.Any() ? lites : lites.Where(l => l.IsDoorLeafLite == false && l.LocationLabel != null && !cmdLocations.Contains(l.LocationLabel));

            if (default_option is not null)
            {
                foreach (var lite in defaultLites)
                {
                    ApplyOption(lite, default_option);
                }
            }
        }

        /// <summary>
        /// Takes the first option flagged for all operable window openings; with no such option, or
        /// no framing system, the lites are left unchanged.
        /// </summary>
        private void SetDefaultOperableWindowStops(IEnumerable<MetaLite> lites)
        {
            var default_option = _framingSystem?.StopAdaptorOptions.FirstOrDefault(o => o.ApplyToAllOperableWindowOpenings);
            if (default_option is not null)
            {
                foreach (var lite in lites)
                {
                    ApplyOption(lite, default_option);
                }
            }
        }

        /// <summary>
        /// For lites whose top horizontal is a door frame top jamb, the entrance's side lite stop
        /// replaces the top stop, except for back-to-back aluminum and storefront frames.
        /// </summary>
        private void SideLiteOverrides()
        {
            var topLites = _metadata.Lites.Where(l => l.TopHorizontal is not null && (l.TopHorizontal.Assembly).Type == AssemblyType.TopJamb);

            foreach (var lite in topLites)
            {
                var entrance = lite.TopHorizontal?.Entrance;
                if (entrance is null) continue;
                DoorFrame df = entrance.DoorFrame;
                if (df.FrameType == DoorFrameType.BackToBackAluminum || df.FrameType == DoorFrameType.Storefront)
                    continue;

                // Only SetAluminum door frame assemblies are searched; if none has the frame's
                // side lite stop id, the top stop stays as earlier passes left it.
                var sideLiteJambStop = df.Assemblies.Where(a => a.Type == AssemblyType.SetAluminum).OfType<DoorFrameAssembly>().FirstOrDefault(a => a.Id == df.SideLiteStopId);

                if (sideLiteJambStop is not null)
                {
                    lite.Stops.TopStop = sideLiteJambStop;
                }
            }
        }

        /// <summary>
        /// Overwrites all four stops and the continuous type from the option, then copies glass
        /// bites from the new stop profiles. An option id that matches no framing system assembly
        /// leaves that side with a null stop.
        /// </summary>
        private void ApplyOption(MetaLite lite, StopAdapterOption option)
        {
            if (option == null)
                return;
            if (_framingSystem == null)
                return;
            var stops = lite.Stops;
            // Recording the option is what later makes SetAssemblyAssignedStops keep the option's
            // continuous type instead of recomputing it.
            stops.StopAdapterOption = option;
            stops.ContinuousType = option.ContinuousType;
            stops.LeftStop = _framingSystem.Assemblies.FirstOrDefault(a => a.Id == option.LeftAssemblyId);
            stops.TopStop = _framingSystem.Assemblies.FirstOrDefault(a => a.Id == option.TopAssemblyId);
            stops.RightStop = _framingSystem.Assemblies.FirstOrDefault(a => a.Id == option.RightAssemblyId);
            stops.BottomStop = _framingSystem.Assemblies.FirstOrDefault(a => a.Id == option.BottomAssemblyId);
            if (stops.LeftStop is FramingSystemAssembly leftStopAssembly)
            {
                if (leftStopAssembly.DaylightTop.HasValue && !lite.LeftVerticalIsSSG)
                {
                    lite.LeftGlassBite = leftStopAssembly.DaylightTop.Value;
                }
            }
            if (stops.TopStop is FramingSystemAssembly topStopAssembly)
            {
                if (topStopAssembly.DaylightTop.HasValue && !lite.TopHorizontalIsSSG)
                {
                    lite.TopGlassBite = topStopAssembly.DaylightTop.Value;
                }
            }
            if (stops.RightStop is FramingSystemAssembly rightStopAssembly)
            {
                if (rightStopAssembly.DaylightTop.HasValue && !lite.RightVerticalIsSSG)
                {
                    lite.RightGlassBite = rightStopAssembly.DaylightTop.Value;
                }
            }
            if (stops.BottomStop is FramingSystemAssembly bottomStopAssembly)
            {
                if (bottomStopAssembly.DaylightTop.HasValue && !lite.BottomHorizontalIsSSG)
                {
                    lite.BottomGlassBite = bottomStopAssembly.DaylightTop.Value;
                }
            }
        }

        /// <summary>
        /// An elevation-wide command wins outright: only the first such command is applied, to
        /// every lite, and row and single-lite commands are then ignored.
        /// </summary>
        private void SetCommandFramingSystemStops(IEnumerable<MetaLite> lites)
        {
            if (_framingSystem == null)
                return;
            var cmds = _elevation.Commands.OfType<StopAdapterCommand>().ToList();
            if (cmds.Any(c => c.IsAddToElevation))
            {
                StopAdapterCommand cmd = cmds.First(c => c.IsAddToElevation);
                // An unknown option id yields null, and ApplyOption returns without touching the
                // lite.
                StopAdapterOption option = _framingSystem.StopAdaptorOptions.FirstOrDefault(sao => sao.Id == cmd.OptionId);
                foreach (var lite in lites)
                {
                    ApplyOption(lite, option);
                }
            }
            else
            {
                // Row commands run before single-lite commands, so a single-lite command overrides
                // the row setting for its lite.
                foreach (var rowCmd in cmds.Where(c => c.IsAddToRow))
                {
                    var rowLites = lites.Where(l => l.RowIndex == rowCmd.RowIndex);
                    var theOption = _framingSystem.StopAdaptorOptions.FirstOrDefault(sao => sao.Id == rowCmd.OptionId);
                    foreach (var lite in rowLites)
                    {
                        ApplyOption(lite, theOption);
                    }
                }
                foreach (var cmd in cmds.Where(c => !c.IsAddToRow && !c.IsAddToElevation))
                {
                    var option = _framingSystem.StopAdaptorOptions.FirstOrDefault(sao => sao.Id == cmd.OptionId);
                    // A single-lite command matches on row, the lite's first panel number as the
                    // column, and door leaf lite index; only the first matching lite is changed.
                    var lite = lites.FirstOrDefault(l =>
                        l.RowIndex == cmd.RowIndex &&
                        l.PanelNumbers.First() == cmd.ColumnIndex &&
                        l.DoorLeafLiteIndex == cmd.DoorLeafLiteIndex);
                    if (lite is not null)
                        ApplyOption(lite, option);
                }
            }
        }

        /// <summary>
        /// True when any stop adapter command matches the lite's row, first panel and door leaf
        /// lite index, or a row command covers its row; elevation-wide commands are not checked
        /// here.
        /// </summary>
        private bool CommandContainsLite(MetaLite lite)
        {
            var cmd = _elevation.Commands.OfType<StopAdapterCommand>().FirstOrDefault(c => c.RowIndex == lite.RowIndex && c.ColumnIndex == lite.PanelNumbers.First() && c.DoorLeafLiteIndex == lite.DoorLeafLiteIndex);
            var cmdRow = _elevation.Commands.OfType<StopAdapterCommand>().FirstOrDefault(c => c.IsAddToRow && c.RowIndex == lite.RowIndex);
            return cmdRow is not null || cmd is not null;
        }

        /// <summary>
        /// For each entrance with a frame other than back-to-back aluminum or storefront, replaces
        /// the stops on lites that border the door opening with the frame's transom stops.
        /// </summary>
        private void TransomOverrides(IEnumerable<MetaLite> lites)
        {
            foreach (var entrance in _metadata.Entrances)
            {
                var df = entrance.DoorFrame;
                if (df.FrameType == DoorFrameType.BackToBackAluminum || df.FrameType == DoorFrameType.Storefront)
                    continue;
                int startPanel = entrance.Command.StartPanel;
                int endPanel = entrance.Command.EndPanel;
                // Each transom stop is looked up among the SetAluminum door frame assemblies by
                // id; an id with no match assigns a null stop to the side it covers.
                var setAlumStops = df.Assemblies.Where(a => a.Type == AssemblyType.SetAluminum).OfType<DoorFrameAssembly>();
                var backToBackAlumStop = setAlumStops.FirstOrDefault(a => a.Id == df.TransomStopIdLeft);
                var backToBackAlumTransomStop = setAlumStops.FirstOrDefault(a => a.Id == df.TransomStopIdTop);
                var backToBackAlumRightStop = setAlumStops.FirstOrDefault(a => a.Id == df.TransomStopIdRight);
                var backToBackAlumBottom = setAlumStops.FirstOrDefault(a => a.Id == df.TransomStopIdBottom);
                foreach (var lite in lites)
                {
                    if (CommandContainsLite(lite)) // always smarter to use the command setting than the logic override
                        continue;
                    bool modified = false;
                    var stops = lite.Stops;
                    // A lite can match several sides at once; each match sets that side's stop
                    // and, when the door frame defines one, its continuous type.
                    if (LiteTouchesDoorHeader(startPanel, endPanel, lite))
                    {
                        stops.BottomStop = backToBackAlumBottom;
                        modified = true;
                        if(df.ContinuousType is not null)
                        {
                            stops.ContinuousType = df.ContinuousType.GetValueOrDefault();
                        }
                    }
                    if (LiteTouchesLeftDoorJamb(startPanel, lite))
                    {
                        stops.LeftStop = backToBackAlumStop;
                        modified = true;
                        if (df.ContinuousType is not null)
                        {
                            stops.ContinuousType = df.ContinuousType.GetValueOrDefault();
                        }
                    }
                    // The second test covers a lite that starts at this entrance's end panel,
                    // where the next vertical is a glazing jamb, and gives it a right stop.
                    if (LiteTouchesRightDoorJamb(endPanel, lite) || LiteTouchesConsecutiveLeftDoorJamb(endPanel, lite))
                    {
                        stops.RightStop = backToBackAlumRightStop;
                        modified = true;
                        if (df.ContinuousType is not null)
                        {
                            stops.ContinuousType = df.ContinuousType.GetValueOrDefault();
                        }
                    }
                    if (LiteTouchesTransomHeader(startPanel, endPanel, lite))
                    {
                        stops.TopStop = backToBackAlumTransomStop;
                        modified = true;
                        if (df.ContinuousType is not null)
                        {
                            stops.ContinuousType = df.ContinuousType.GetValueOrDefault();
                        }
                    }
                    // Stops changed by a door frame no longer come from a stop adapter option, so
                    // the option reference is cleared.
                    if (modified && stops.StopAdapterOption is not null)
                    {
                        stops.StopAdapterOption = null;
                    }
                }
            }
        }

        /// <summary>
        /// Call after the stops are assigned. For each non-door-leaf lite that has a daylight
        /// region, keeps a copy of the untrimmed region, builds the stop fragments and subtracts
        /// them, then records the trimmed region's X extent.
        /// </summary>
        public void CreateStopFragments()
        {
            foreach (var lite in _metadata.Lites)
            {
                if (lite.IsDoorLeafLite == false && lite.DaylightOpeningRegion is not null)
                {

                    // A clone is needed because every stop builder below replaces
                    // DaylightOpeningRegion with a trimmed one.
                    lite.DaylightOpeningRegionWithoutStops = (Region)lite.DaylightOpeningRegion.Clone();
                    var stops = lite.Stops;
                    bool leftStopIncorporatedIntoTop = false, rightStopIncorporatedIntoTop = false;

                    // On a perfect-radius arched lite, a side stop is folded into the top stop
                    // when that side is the first or last vertical, the arch does not replace that
                    // wall jamb, and the arch is not one-sided toward the other side.
                    if (_metadata.Arch is MetaArch arch)
                    {
                        if (lite.IsArchedGlass && arch.IsPerfectRadius)
                        {
                            if (lite.LeftVertical?.VerticalNumber == 0 && arch.StartPointReplacesWallJambWithArch == false && arch.ArchType != ArchType.Right)
                                leftStopIncorporatedIntoTop = true;
                        }
                        if (lite.IsArchedGlass && arch.IsPerfectRadius)
                        {
                            if (lite.RightVertical?.VerticalNumber == (_metadata.Verticals.Count() - 1) && arch.EndPointReplacesWallJambWithArch == false && arch.ArchType != ArchType.Left)
                                rightStopIncorporatedIntoTop = true;
                        }
                    }

                    // Each builder reads its edge points from the region left by the previous
                    // builder. Non-continuous builds top and bottom first, so they span the full
                    // width and the sides fit between them; continuous does the reverse.
                    if (stops.ContinuousType == ContinuousType.NonContinuous)
                    {
                        if (stops.HasTop)
                        {
                            CreateTopStopRegion(lite, leftStopIncorporatedIntoTop, rightStopIncorporatedIntoTop);
                        }
                        if (stops.HasBottom)
                        {
                            CreateBottomStopRegion(lite);
                        }
                        if (stops.HasLeft)
                        {
                            CreateLeftStopFragment(lite, leftStopIncorporatedIntoTop);
                        }
                        if (stops.HasRight && !rightStopIncorporatedIntoTop)
                        {
                            CreateRightStopRegion(lite, rightStopIncorporatedIntoTop);
                        }
                    }
                    else
                    {
                        if (stops.HasLeft)
                        {
                            CreateLeftStopFragment(lite, leftStopIncorporatedIntoTop);
                        }
                        if (stops.HasRight)
                        {
                            CreateRightStopRegion(lite, rightStopIncorporatedIntoTop);
                        }
                        if (stops.HasTop)
                        {
                            CreateTopStopRegion(lite, leftStopIncorporatedIntoTop, rightStopIncorporatedIntoTop);
                        }
                        if (stops.HasBottom)
                        {
                            CreateBottomStopRegion(lite);
                        }
                    }

                    // Width is measured from the region after all stops are subtracted, so it is
                    // the daylight width left between the stops.
                    lite.DayLightOpeningX = lite.DaylightOpeningRegion.GetMinX();
                    lite.DayLightOpeningWidth = lite.DaylightOpeningRegion.GetMaxX() - lite.DayLightOpeningX;
                }
            }
        }
        
        /// <summary>
        /// Builds one bottom stop fragment per segment of the region's outside edge polyline by
        /// offsetting that segment upward by the bottom stop's profile depth.
        /// </summary>
        public void CreateBottomStopRegion(MetaLite lite)
        {
            var stops = lite.Stops;
            var (insidePoints, outsidePoints) = lite.DaylightOpeningRegion.GetTopBottomPoints();
           
           

            var w = outsidePoints;
            var stopDepth = stops.BottomStop.Profile;
            // A zero profile gives line-only fragments along each segment, and the daylight region
            // is not trimmed.
            if (stopDepth == 0)
            {
                for (int i = 0; i < w.Count - 1; i++)
                {
                    var p = (Point3D)w[i].Clone();
                    var pb = (Point3D)w[i + 1].Clone();
                    
                    stops.BottomFragments.Add(new MetaHorizontalFragment(stops.BottomStop, new LinearPath(p, pb)));
                }
                return;
            }
            for (int i = 0; i < w.Count - 1; i++)
            {
                var p = (Point3D)w[i].Clone();
                var pb = (Point3D)w[i + 1].Clone();
                var vectorSlope = new Vector3D(p, pb);
                // Inner joints are offset from the two adjacent segment vectors; only the
                // polyline's two end points use the straight angle-axis shift.
                var previousSlope = i > 0 ? new Vector3D(outsidePoints[i - 1], p) : null;
                var nextSlope = ((i + 2) < outsidePoints.Count) ? new Vector3D(pb, outsidePoints[i + 2]) : null;
                double angleToShift = Math.PI / 2;
                double shiftLength = stopDepth;
                // When the first end edge, outside to inside, is not vertical, the start point
                // slides along the first inside segment by depth divided by the sine of its angle,
                // so it rises by exactly the depth. Example: at 30 degrees, cos(pi - (pi/6 +
                // pi/2)) = 0.5, so a depth of 1 gives a shift of 2.
                if (i == 0)
                {
                    if (MathEx.AreApproximatelySame((new Vector3D(outsidePoints[0], insidePoints[0])).Angle, Math.PI / 2) == false)
                    {
                        var v = new Vector3D(insidePoints[0], insidePoints[1]); ;
                        angleToShift = v.Angle;
                        var minuend = Math.Abs(v.Angle) + Math.PI / 2;
                        var difference = Math.PI - minuend;
                        var cosine = Math.Cos(difference);
                        double tempShiftLength = stopDepth / cosine;
                        shiftLength = tempShiftLength;
                    }
                }
                if (previousSlope is not null)
                {
                    NortetroHelpers.TransformPointUpFromTwoVectors(stopDepth, vectorSlope, previousSlope, p);
                }
                else
                {
                    NortetroHelpers.TransformPointOnAngleAxis(angleToShift, shiftLength, p);
                }

                // Reset so the start point's sloped-end adjustment does not leak into the shift of
                // the segment's end point.
                angleToShift = Math.PI / 2;
                shiftLength = stopDepth;
                // Same sloped-end adjustment for the last point, using the last inside segment
                // taken back from the final point.
                if (i == outsidePoints.Count - 2)
                {
                    if (MathEx.AreApproximatelySame((new Vector3D(outsidePoints.Last(), insidePoints.Last())).Angle, Math.PI / 2) == false)
                    {
                        var v = new Vector3D(insidePoints.Last(), insidePoints[insidePoints.Count()-2]);
                        angleToShift = v.Angle;
                        var minuend = Math.Abs(v.Angle) + Math.PI / 2;
                        var difference = Math.PI - minuend;
                        var cosine = Math.Cos(difference);
                        double tempShiftLength = stopDepth / cosine;
                        shiftLength = tempShiftLength;
                    }
                }
                if (nextSlope is not null)
                {
                    NortetroHelpers.TransformPointUpFromTwoVectors(stopDepth, nextSlope, vectorSlope, pb);
                }
                else
                {
                    NortetroHelpers.TransformPointOnAngleAxis(angleToShift, shiftLength, pb);
                }
                // Quad of the offset segment plus fresh clones of the original edge points, closed
                // back to a clone of the first offset point.
                var newRegion = new Region(new LinearPath(
                         p,
                         pb,
                         (Point3D)w[i + 1].Clone(),
                         (Point3D)w[i].Clone(),
                         (Point3D)p.Clone()
                         ));

                stops.BottomFragments.Add(new MetaHorizontalFragment(stops.BottomStop, newRegion, vectorSlope, _metadata, "Stop Bottom"));
                // The region is trimmed segment by segment; an SSG bottom keeps the full daylight
                // region even though the fragment is still recorded.
                var results = Region.Difference(lite.DaylightOpeningRegion, newRegion);
                if (results.Length > 0 && lite.BottomHorizontalIsSSG == false)
                {
                    lite.DaylightOpeningRegion = results[0];
                }
            }
        }
        /// <summary>
        /// Builds the top stop either as one arched fragment over arched glass or as one fragment
        /// per inside edge segment offset downward, and may absorb the left or right stop into the
        /// arched fragment.
        /// </summary>
        public void CreateTopStopRegion(MetaLite lite, bool leftStopIncorporatedIntoTop, bool rightStopIncorporatedIntoTop)
        {
            var stops = lite.Stops;
            var (insidePoints, outsidePoints) = lite.DaylightOpeningRegion.GetTopBottomPoints();
            List<Point3D> results = insidePoints.Select(p => (Point3D)p.Clone()).ToList();

            var stopDepth = stops.TopStop.Profile;
            // A zero profile gives line-only fragments along the inside edge, and the daylight
            // region is not trimmed.
            if (stopDepth == 0)
            {
                for (int i = 0; i < results.Count - 1; i++)
                {
                    var p = (Point3D)results[i].Clone();
                    var pb = (Point3D)results[i + 1].Clone();
                    stops.TopFragments.Add(new MetaHorizontalFragment(stops.TopStop, new LinearPath(p, pb)));
                }
                return;
            }

            if (lite.IsArchedGlass && _metadata.Arch != null)
            {
                // The reveal profile comes from an entrance override for the lite's panels when
                // one exists, otherwise from the top horizontal's assembly; the arch fragment is
                // offset by that reveal plus the stop depth.
                _horizontalNortetro.EntranceOverrides(_metadata.Panels.Where(p => lite.PanelNumbers.Contains(p.Number)).ToList(), lite.TopHorizontal, out double? entranceRevealProfile);
                var profile = entranceRevealProfile ?? _horizontalNortetro.GetRevealProfile(lite.TopHorizontal.Assembly);
                var arch = _metadata.Arch;

                (insidePoints, outsidePoints) = lite.DaylightOpeningRegion.GetArchTopBottomPoints(arch, leftStopIncorporatedIntoTop, rightStopIncorporatedIntoTop);

                results = insidePoints.Select(p => (Point3D)p.Clone()).ToList();
                results.Reverse();
                // The inside points are reversed for the path while the unreversed list is passed
                // separately; newDayLightArch is not used afterwards.
                Region newRegion = _horizontalNortetro.CreateRevealedHeadArchFragment(insidePoints, new LinearPath(results), leftStopIncorporatedIntoTop, rightStopIncorporatedIntoTop, arch, profile + stopDepth, lite.TopHorizontal, out var newDayLightArch, true);
                var newStopFragment = new MetaHorizontalFragment(stops.TopStop, newRegion, new Vector3D(), _metadata, "Stop Top");
                if (leftStopIncorporatedIntoTop)
                {
                    // p and pb are the list elements themselves rather than clones, so translating
                    // them changes insidePoints and outsidePoints, which the Insert and the length
                    // calculation below then use.
                    var p = insidePoints[0];
                    var pb = outsidePoints[0];
                    var p1 = (Point3D)p.Clone();
                    var p2 = (Point3D)pb.Clone();
                    var v = new Vector3D(1, 0);
                    v.Length = stopDepth;
                    // Builds a strip as wide as the stop depth along the left end edge, with p1
                    // and p2 being that edge moved right by the depth.
                    var t = new Transformation();
                    t.Translation(v);
                    p1.TransformBy(t);
                    p2.TransformBy(t);

                    // Translation resets t to a vertical move by the bottom stop's profile, which
                    // raises the outside end of the strip. Without a bottom stop to sit on, the
                    // separate left stop is removed because the strip takes its place.
                    if (stops.ContinuousType == ContinuousType.NonContinuous && stops.BottomStop is not null && stops.BottomStop.Profile > 0.0)
                    {
                        var v1 = new Vector3D(0, 1);
                        v1.Length = stops.BottomStop.Profile;
                        t.Translation(v1);
                        pb.TransformBy(t);
                        p2.TransformBy(t);
                    }
                    else if (stops.LeftStop is not null)
                    {
                        stops.LeftStop = null;
                        stops.LeftFragment = null;
                    }
                    Region regionLeft = new Region(new LinearPath(p, pb, p2, p1, p));
                    regionLeft.Regen(0.01);

                    // The strip's outside edge points become the fragment's left points before the
                    // strip is merged into the arched region.
                    var (_, newLeftPoints) = regionLeft.GetTopBottomPoints();
                    newStopFragment.LeftPoints.Clear();
                    newStopFragment.LeftPoints.AddRange(newLeftPoints);
                    newStopFragment.Region = newRegion = RegionExtensions.UnionRegions(newRegion, regionLeft);
                    newRegion.Regen(0.01);
                    // Prepending the outside end point extends the inside path so the fragment
                    // length includes the strip.
                    insidePoints.Insert(0, outsidePoints.First());
                }
                // Mirror of the left case: here p and pb themselves move left by the stop depth
                // while the clones p1 and p2 keep the original right end edge.
                if (rightStopIncorporatedIntoTop)
                {
                    var p = insidePoints.Last();
                    var pb = outsidePoints.Last();

                    var p1 = (Point3D)p.Clone();
                    var p2 = (Point3D)pb.Clone();
                    var v = new Vector3D(-1, 0);
                    v.Length = stopDepth;
                    var t = new Transformation();
                    t.Translation(v);
                    p.TransformBy(t);
                    pb.TransformBy(t);

                    if (stops.ContinuousType == ContinuousType.NonContinuous && stops.BottomStop is not null && stops.BottomStop.Profile > 0.0)
                    {
                        var v1 = new Vector3D(0, 1);
                        v1.Length = stops.BottomStop.Profile;
                        t.Translation(v1);
                        p2.TransformBy(t);
                        pb.TransformBy(t);
                    }
                    else if (stops.RightStop is not null)
                    {
                        stops.RightStop = null;
                        stops.RightFragment = null;
                    }
                    Region regionLeft = new Region(new LinearPath(p1, p2, pb, p, p1));
                    regionLeft.Regen(0.01);

                    var (_, newLeftPoints) = regionLeft.GetTopBottomPoints();
                    newStopFragment.RightPoints.Clear();
                    newStopFragment.RightPoints.AddRange(newLeftPoints);
                    newStopFragment.Region = newRegion = RegionExtensions.UnionRegions(newRegion, regionLeft);

                    insidePoints.Add(outsidePoints.Last());
                }
                // Length follows the inside path, including any end points added for absorbed side
                // stops.
                newStopFragment.Length = new LinearPath(insidePoints).Length();
                stops.TopFragments.Add(newStopFragment);
                var results1 = Region.Difference(lite.DaylightOpeningRegion, newRegion);
                if (results1.Length > 0 && lite.TopHorizontalIsSSG == false)
                {
                    lite.DaylightOpeningRegion = results1[0];
                    return;
                }

            }
            else
            {
                // Non-arched top: each segment is offset downward, with the shift length derived
                // from the segment's angle so the vertical drop follows the stop depth.
                for (int i = 0; i < results.Count - 1; i++)
                {
                    var p = (Point3D)results[i].Clone();
                    var pb = (Point3D)results[i + 1].Clone();
                    var vectorSlope = new Vector3D(p, pb);
                    var previousSlope = i > 0 ? new Vector3D(results[i - 1], p) : null;
                    var nextSlope = ((i + 2) < results.Count) ? new Vector3D(pb, results[i + 2]) : null;
                    double angleToShift = -1.0 * (Math.PI / 2);
                    double shiftLength = NortetroHelpers.GetVerticalShiftLengthFromVector(stopDepth, vectorSlope.Angle);

                    // Where the first inside and outside points coincide, the start point instead
                    // slides along the first outside segment by depth divided by the sine of the
                    // segment angle.
                    if (i == 0)
                    {
                        if (insidePoints[0] == outsidePoints[0])
                        {
                            angleToShift = new Vector3D(outsidePoints[0], outsidePoints[1]).Angle;
                            var minuend = Math.Abs(vectorSlope.Angle) + Math.PI / 2;
                            var difference = Math.PI - minuend;
                            var cosine = Math.Cos(difference);
                            double tempShiftLength = stopDepth / cosine;
                            shiftLength = tempShiftLength;
                        }
                    }

                    if (previousSlope is not null)
                    {
                        NortetroHelpers.TransformPointDownFromTwoVectors(stopDepth, vectorSlope, previousSlope, p);
                    }
                    else
                    {
                        NortetroHelpers.TransformPointOnAngleAxis(angleToShift, shiftLength, p);
                    }

                    // Reset so the start point's adjustment does not affect the end point's shift.
                    angleToShift = -1.0 * (Math.PI / 2);
                    shiftLength = NortetroHelpers.GetVerticalShiftLengthFromVector(stopDepth, vectorSlope.Angle);
                    if (i == results.Count - 2)
                    {
                        if (insidePoints.Last() == outsidePoints.Last())
                        {
                            angleToShift = new Vector3D(outsidePoints.Last(), outsidePoints[outsidePoints.Count() - 2]).Angle;
                            var minuend = Math.Abs(vectorSlope.Angle) + Math.PI / 2;
                            var difference = Math.PI - minuend;
                            var cosine = Math.Cos(difference);
                            double tempShiftLength = stopDepth / cosine;
                            shiftLength = tempShiftLength;
                        }
                    }
                    if (nextSlope is not null)
                    {
                        NortetroHelpers.TransformPointDownFromTwoVectors(stopDepth, nextSlope, vectorSlope, pb);
                    }
                    else
                    {
                        NortetroHelpers.TransformPointOnAngleAxis(angleToShift, shiftLength, pb);
                    }
                    var newRegion = new Region(new LinearPath(new List<Point3D> {
                         p,
                         pb,
                         (Point3D)results[i + 1].Clone(),
                         (Point3D)results[i].Clone(),
                         (Point3D)p.Clone()
                        }));
                    var newStopFragment = new MetaHorizontalFragment(stops.TopStop, newRegion, vectorSlope, _metadata, "Stop Top");
                    stops.TopFragments.Add(newStopFragment);
                    var results1 = Region.Difference(lite.DaylightOpeningRegion, newRegion);
                    if (results1.Length > 0 && lite.TopHorizontalIsSSG == false)
                    {
                        lite.DaylightOpeningRegion = results1[0];
                    }
                }
            }
        }

        /// <summary>
        /// Builds the left stop as a strip along the left end edge, between the first inside and
        /// outside points, offset into the lite by the left stop's profile.
        /// </summary>
        private void CreateLeftStopFragment(MetaLite lite, bool leftStopIncorporatedIntoTop)
        {
            if (leftStopIncorporatedIntoTop)
                return;
            var stops = lite.Stops;
            var (insidePoints, outsidePoints) = lite.DaylightOpeningRegion.GetTopBottomPoints();
            // Nothing is built when the left end edge is not vertical, for example where the top
            // and bottom edges meet in a point.
            if (MathEx.AreApproximatelySame((new Vector3D(outsidePoints[0], insidePoints[0])).Angle, Math.PI / 2) == false)
                return;
            if (stops.LeftStop == null)
                return;
            double stopDepth = stops.LeftStop.Profile;
            // The depth is negated here, and the shift lengths below are negated again, to set the
            // direction of the offset along each edge.
            stopDepth *= -1;
            var vectorSlope = new Vector3D(insidePoints[0], insidePoints[1]);
            var previousSlope = new Vector3D(outsidePoints[0], outsidePoints[1]);
            var tempPoints = new List<Point3D>() { insidePoints[0], outsidePoints[0] };

            if (stopDepth == 0)
            {
                // A zero profile gives a line fragment from the outside point to the inside point,
                // and the region is not trimmed.
                tempPoints.Reverse();
                lite.Stops.LeftFragment = new MetaVerticalFragment(new LinearPath(tempPoints));
                return;
            }


            var p = (Point3D)tempPoints[0].Clone();
            var pb = (Point3D)tempPoints[1].Clone();
            var vector = new Vector3D(p, pb);
            var p_Angle = vector.Angle - Math.PI / 2;

            if (vectorSlope != null)
            {
                // The inside point moves along the first inside segment and the outside point
                // along the first outside segment, so on sloped edges the strip's inner side stays
                // parallel to the end edge.
                var shiftLength = NortetroHelpers.GetVerticalShiftLengthFromVector(stopDepth, vectorSlope.Angle);
                shiftLength *= -1.0;
                NortetroHelpers.TransformPointOnAngleAxis(vectorSlope.Angle, shiftLength, p);
            }
            else
            {
                NortetroHelpers.TransformPointOnAngleAxis(p_Angle, stopDepth, p);
            }

            if (previousSlope != null)
            {
                var pb_shiftLength = NortetroHelpers.GetVerticalShiftLengthFromVector(stopDepth, previousSlope.Angle);
                pb_shiftLength *= -1.0;
                NortetroHelpers.TransformPointOnAngleAxis(previousSlope.Angle, pb_shiftLength, pb);
            }
            else
            {
                NortetroHelpers.TransformPointOnAngleAxis(p_Angle, stopDepth, pb);

            }

            List<Point3D> newPoints = new List<Point3D>() { p, pb, (Point3D)tempPoints[1].Clone(), (Point3D)tempPoints[0].Clone(), (Point3D)p.Clone() };
            // The point order is reversed before the region is built; the right stop builder keeps
            // its order.
            newPoints.Reverse();

            Region newRegion = new Region(new LinearPath(newPoints));

            if (newRegion == null)
                return;
            lite.Stops.LeftFragment = new MetaVerticalFragment(newRegion, null, null, 4);

            var results = Region.Difference(lite.DaylightOpeningRegion, newRegion);
            if (results.Length > 0 && lite.LeftVerticalIsSSG == false)
            {
                if (lite.LeftVerticalIsSSG)
                {
                    return;
                }
                lite.DaylightOpeningRegion = results[0];
            }
        }
        /// <summary>
        /// Mirror of the left stop builder for the last inside and outside points; it needs
        /// ms.RightStop to be non-null, as it reads the profile without checking.
        /// </summary>
        private void CreateRightStopRegion(MetaLite lite, bool rightStopIncorporatedIntoTop)
        {
            if (rightStopIncorporatedIntoTop)
                return;

            var (insidePoints, outsidePoints) = lite.DaylightOpeningRegion.GetTopBottomPoints();

            // Skips a right end edge that is not vertical, such as where the edges meet in a
            // point.
            if (MathEx.AreApproximatelySame((new Vector3D(outsidePoints.Last(), insidePoints.Last())).Angle, Math.PI / 2) == false)
                return;

            MetaStop ms = lite.Stops;
            double stopDepth = ms.RightStop.Profile;
            var vectorSlope = new Vector3D(insidePoints[insidePoints.Count - 2], insidePoints[insidePoints.Count - 1]);
            var previousSlope = new Vector3D(outsidePoints[outsidePoints.Count - 2], outsidePoints[outsidePoints.Count - 1]);
            var tempPoints = new List<Point3D>() { insidePoints.Last(), outsidePoints.Last() };

            // A zero profile gives a line fragment from the outside point to the inside point, and
            // the region is not trimmed.
            if (stopDepth == 0)
            {
                tempPoints.Reverse();
                ms.RightFragment = new MetaVerticalFragment(new LinearPath(tempPoints));
                return;
            }
            var p = (Point3D)tempPoints[0].Clone();
            var pb = (Point3D)tempPoints[1].Clone();
            var vector = new Vector3D(p, pb);
            var p_Angle = vector.Angle - Math.PI / 2;
            // Unlike the left builder, the depth keeps its sign here; the shifts follow the last
            // inside and outside segments.
            if (vectorSlope is not null)
            {
                var shiftLength = NortetroHelpers.GetVerticalShiftLengthFromVector(stopDepth, vectorSlope.Angle);
                shiftLength *= -1.0;
                NortetroHelpers.TransformPointOnAngleAxis(vectorSlope.Angle, shiftLength, p);
            }
            else
            {
                NortetroHelpers.TransformPointOnAngleAxis(p_Angle, stopDepth, p);
            }

            if (previousSlope is not null)
            {
                var pb_shiftLength = NortetroHelpers.GetVerticalShiftLengthFromVector(stopDepth, previousSlope.Angle);
                pb_shiftLength *= -1.0;
                NortetroHelpers.TransformPointOnAngleAxis(previousSlope.Angle, pb_shiftLength, pb);
            }
            else
            {
                NortetroHelpers.TransformPointOnAngleAxis(p_Angle, stopDepth, pb);
            }

            Region newRegion = new Region(new LinearPath(new List<Point3D> { p, pb, (Point3D)tempPoints[1].Clone(), (Point3D)tempPoints[0].Clone(), (Point3D)p.Clone() }));

            ms.RightFragment = new MetaVerticalFragment(newRegion, null, null, 4);
            var results = Region.Difference(lite.DaylightOpeningRegion, newRegion);
            if (results.Length > 0 && lite.RightVerticalIsSSG == false)
            {
                if (lite.RightVerticalIsSSG)
                {
                    return;
                }
                lite.DaylightOpeningRegion = results[0];
            }
        }

        /// <summary>
        /// True for a lite over the entrance's panel range whose bottom horizontal is a door frame
        /// top jamb.
        /// </summary>
        public bool LiteTouchesDoorHeader(int startPanel, int endPanel, MetaLite lite)
        {
            return
            lite.PanelNumbers.Any(p => p >= startPanel && p <= endPanel) &&
            lite.BottomHorizontal is not null &&
            lite.BottomHorizontal.Assembly.Type == AssemblyType.TopJamb;
        }

        /// <summary>
        /// Indexes Verticals with startPanel - 1, so startPanel must be at least 1 and within
        /// range, or this throws.
        /// </summary>
        public bool LiteTouchesLeftDoorJamb(int startPanel, MetaLite lite)
        {
            return
            !lite.IsDoorLeafLite &&
            lite.PanelNumbers.First() == startPanel &&
            _metadata.Verticals[startPanel - 1].Assembly.Type == AssemblyType.GlazingJamb;
        }

        /// <summary>
        /// Indexes Verticals with endPanel, so endPanel must be below the vertical count.
        /// </summary>
        public bool LiteTouchesRightDoorJamb(int endPanel, MetaLite lite)
        {
            return
             !lite.IsDoorLeafLite &&
             lite.PanelNumbers.Last() == endPanel &&
             _metadata.Verticals[endPanel].Assembly.Type == AssemblyType.SecondaryGlazingJamb;
        }

        /// <summary>
        /// Matches a lite that begins at this entrance's end panel where that vertical is a glazing
        /// jamb.
        /// </summary>
        public bool LiteTouchesConsecutiveLeftDoorJamb(int endPanel, MetaLite lite)
        {
            return
             !lite.IsDoorLeafLite &&
             lite.PanelNumbers.First() == endPanel &&
             _metadata.Verticals[endPanel].Assembly.Type == AssemblyType.GlazingJamb;
        }

        /// <summary>
        /// True for a lite over the entrance's panel range whose top horizontal is a top-of-transom
        /// assembly.
        /// </summary>
        public bool LiteTouchesTransomHeader(int startPanel, int endPanel, MetaLite lite)
        {
            return
            lite.PanelNumbers.Any(p => p >= startPanel && p <= endPanel) &&
            lite.TopHorizontal is not null &&
            lite.TopHorizontal.Assembly.Type == AssemblyType.TopOfTransom;
        }

        #endregion Private Methods
    }
}
