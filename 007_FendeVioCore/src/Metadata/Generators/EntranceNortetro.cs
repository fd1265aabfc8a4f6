/*
 * Builds entrance metadata from the elevation's entrance commands, checks each entrance against
 * the elevation and framing system, and may resize the elevation to fit it. DefineEntranceMetadata
 * handles the commands in StartPanel order and resolves each entrance system by its id. It adjusts
 * width and height for single-panel and punched-opening cases and reports height, type, profile
 * and panel-range problems through AddElevationError. Each command that passes is linked to its
 * panels and bounding verticals and then stored. DefineSubframeJambs reads those stored entrances,
 * so it must run afterwards, and builds separate jamb verticals for subframe door frames.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Models;
using FendeVio.Models.Commands;


using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata.Generators
{
    /*
     * This Nortetro processes all entrances and creates entrance instances for
     * each defined entrance command. Hazards are also computed here.
     */
    public class EntranceNortetro
    {
        private readonly ElevationMetadata _metadata;
        /// <summary>
        /// Built with ToDictionary, so two entrance systems with the same Id make the constructor
        /// throw. Lookups use each command's EntranceId.
        /// </summary>
        private readonly Dictionary<string, Entrance> _entranceSystemsById;
        private readonly Elevation _elevation;
        private readonly FramingSystem _framingSystem;

        public EntranceNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata, List<Entrance> entranceSystems)
        {
            _elevation = elevation;
            _metadata = metadata;
            _entranceSystemsById = entranceSystems.ToDictionary(es => es.Id);
            _framingSystem = framingSystem;
        }
        internal void DefineEntranceMetadata()
        {
            List<MetaPanel> metaPanels = _metadata.Panels;

            SharedNortetro _snortetro = new();

            // enumerate all entrance commands and create entrance instances for each command
            foreach (EntranceCommand ec in _elevation.Commands.OfType<EntranceCommand>().OrderBy(e => e.StartPanel))
            {
                // Each joint uses the elevation value first, then the framing system's, then 0.
                // These joints feed every width and height formula below.
                var elevationTopCaulkJoint = _elevation.CaulkJoints.Top ?? _framingSystem?.TopCaulkJoint ?? 0;
                var elevationLeftCaulkJoint = _elevation.CaulkJoints.Left ?? _framingSystem?.LeftCaulkJoint ?? 0;
                var elevationRightCaulkJoint = _elevation.CaulkJoints.Right ?? _framingSystem?.RightCaulkJoint ?? 0;
                var elevationBottomCaulkJoint = _elevation.CaulkJoints.Bottom ?? _framingSystem?.BottomCaulkJoint ?? 0;

                if (ec.IsNotInDrawing)
                {
                    continue;
                }

                // Resolve the entrance system from the in-memory entrance template cache.
                if (!_entranceSystemsById.TryGetValue(ec.EntranceId, out Entrance? entranceSystem))
                {
                    // An unknown EntranceId records ENTRANCE-12 with the start panel and the id,
                    // and that command produces no entrance.
                    _metadata.AddElevationError(_elevation.Id, "ENTRANCE-12", ErrorSeverity.Error, ec.StartPanel, ec.EntranceId);
                    continue;
                }


                // Set to true only when a horizontal subframe entrance already fits the existing
                // height. It is stored on the entrance as SubframePOWithTransom.
                var isAdjustedDown = false;

                // process special cases for single panel entrances
                if (_elevation.NumberOfPanels == 1 && ec.StartPanel == 1)
                {
                    // retrieve door-jamb assemblies
                    var leftDoorJambAssembly = _snortetro.GetDoorJambAssembly(entranceSystem.DoorFrame, AssemblyType.DoorJambLeft, _elevation);
                    var rightDoorJambAssembly = _snortetro.GetDoorJambAssembly(entranceSystem.DoorFrame, AssemblyType.DoorJambRight, _elevation);
                    var horizontalAssembly = _snortetro.GetDoorFrameAssembly(entranceSystem, AssemblyType.Horizontal, _elevation, ec.StartPanel);
                    // On a single-panel elevation the width is rebuilt as door width plus both
                    // jamb profiles plus both side joints, for example 36 + 2 + 2 + 0.25 + 0.25 =
                    // 40.5. This replaces the elevation's previous width.
                    var horizontalProfile = horizontalAssembly.Profile;

                    // update original elevation WIDTH 
                    _elevation.OriginalWidth = entranceSystem.DoorFrame.Width + leftDoorJambAssembly.Profile + rightDoorJambAssembly.Profile + elevationLeftCaulkJoint + elevationRightCaulkJoint;

                    // A subframe door on a horizontal elevation gets room for two mullions and a
                    // transom. On any other elevation type the subframe is converted or reported
                    // instead.
                    if (entranceSystem.DoorFrame.FrameType == DoorFrameType.Subframe)
                    {
                        if (_elevation.ElevationType == ElevationTypesEnum.Horizontal)
                        {
                            // retrieve subframe assemblies
                            if (_framingSystem is null)
                            {
                                throw new NullReferenceException("_framingSystem is null, but it should not be because this is a subframe entrance.");
                            }

                            // The two mullion profiles widen the elevation, and the transom
                            // profile counts toward the required height.
                            var mullionsForSubframePOWithTrn = _snortetro.GeVerticalAssemblyByTypeOrDefault(_framingSystem, _elevation, AssemblyType.FancyMull2, _metadata, 0);
                            var mullionsForSubframePOWithTrn_2 = _snortetro.GeVerticalAssemblyByTypeOrDefault(_framingSystem, _elevation, AssemblyType.FancyMull3, _metadata, 1);
                            var transomForSubframePOWithTrn = _snortetro.GetHorizontalAssemblyOrDefault(_framingSystem, _elevation, AssemblyType.Transom, _metadata, 1);
                            var jambAssemblyBottom = _snortetro.GetDefaultDoorFrameAssemblyByType(entranceSystem.DoorFrame, AssemblyType.Horizontal);

                            // update original elevation WIDTH
                            _elevation.OriginalWidth += mullionsForSubframePOWithTrn.Profile + mullionsForSubframePOWithTrn_2.Profile;

                            // calculate subframe system elevation HEIGHT 
                            var subFramePOWithTranstomHeight = entranceSystem.DoorFrame.Height + jambAssemblyBottom.Profile + transomForSubframePOWithTrn.Profile + elevationTopCaulkJoint;

                            // The height only grows. Door 84 + bottom 2 + transom 2 + top joint
                            // 0.5 = 88.5 replaces a height of 86, while a height of 90 stays and
                            // marks the entrance as adjusted down.
                            if (subFramePOWithTranstomHeight > _elevation.OriginalHeight)
                            {
                                // update original elevation HEIGHT 
                                _elevation.OriginalHeight = subFramePOWithTranstomHeight;
                            }
                            else
                            {
                                isAdjustedDown = true;
                            }
                        }
                        else
                        {
                            /*
                                Hazard: Create an error in this area; if an elevation type of column is being processed,
                                        you can assume that the framing type selected was not supposed to be a subframe.
                                        If the subframe entrance was selected in error, or "planned" (hence the entrance
                                        data errors), this will allow you to correct the subframe frame type to a wall
                                        frame or sill frame, depending on the elevation type being processed.   
                             */

                            if (_elevation.ElevationType == ElevationTypesEnum.Column)
                            {
                                // The frame type is changed on the entrance system object held in
                                // the dictionary, so later commands with the same EntranceId see
                                // the new type too. A column becomes Wall and a sill becomes Sill.
                                // Any other type keeps Subframe, and all of them get ENTRANCE-11.
                                entranceSystem.DoorFrame.FrameType = DoorFrameType.Wall;
                            }

                            if (_elevation.ElevationType == ElevationTypesEnum.Sill)
                            {
                                entranceSystem.DoorFrame.FrameType = DoorFrameType.Sill;
                            }

                            _metadata.AddElevationError(_elevation.Id, "ENTRANCE-11", ErrorSeverity.Error);
                        }
                    }
                }

                // skip errors for punch openings; the framing system for punch openings need not match this
                if (_elevation.IsPunchOpening == false)
                {
                    if (_framingSystem is null)
                    {
                        // A non-punched elevation must have a framing system, because its profile
                        // and pressure plates are used in the checks below.
                        throw new NullReferenceException("_framingSystem is null, but it should not be because this is not a punched opening.");
                    }

                    // validate that the elevation height is sufficient to accommodate entrance and caulk joint
                    var headHeight = entranceSystem.DoorFrame.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.Horizontal)?.Profile ?? entranceSystem.DoorFrame.DefaultProfile;
                    // The required height is door height plus head profile plus top joint. The
                    // head profile comes from the door frame's first Horizontal assembly, or from
                    // its default profile when it has none.
                    var subFrameHeight = entranceSystem.DoorFrame.Height + headHeight + elevationTopCaulkJoint;
                    if (_framingSystem.HasPressurePlates)
                    {
                        // calculate the additional head height, if a pressure plates is present
                        var pressurePlatesHeight = _framingSystem.Assemblies.FirstOrDefault(asm => asm.Type == AssemblyType.PressurePlate)?.Profile ?? (this._framingSystem.Profile);
                        // Pressure plates add the first PressurePlate assembly's profile, or the
                        // framing profile when there is none. For example, 84 + 2 + 0.5 + 0.75 =
                        // 87.25.
                        subFrameHeight += pressurePlatesHeight;
                        if (subFrameHeight > _elevation.OriginalHeight)
                        {
                            // An elevation that is too short records ENTRANCE-01 with the computed
                            // minimum height, and the command is skipped.
                            _metadata.AddElevationError(_elevation.Id, "ENTRANCE-01", ErrorSeverity.Error, ec.StartPanel, $"Minimum height of selected entrance is {subFrameHeight}\"");
                            continue;
                        }
                        else if (entranceSystem.DoorFrame.FrameType != DoorFrameType.Subframe)
                        {
                            // With pressure plates present and the height fitting, any
                            // non-subframe door is rejected with ENTRANCE-02. Only subframe
                            // entrances get past this branch.
                            if (entranceSystem.DoorFrame.FrameType != DoorFrameType.Subframe)
                            {
                                _metadata.AddElevationError(_elevation.Id, "ENTRANCE-02", ErrorSeverity.Error);
                                continue;
                            }
                        }
                    }
                    else
                    {
                        if (subFrameHeight > _elevation.OriginalHeight)
                        {
                            _metadata.AddElevationError(_elevation.Id, "ENTRANCE-01", ErrorSeverity.Error, ec.StartPanel, $"Minimum height of selected entrance is {subFrameHeight}\"");
                            continue;
                        }
                    }

                    // entrance must contain the same profile as the framing system
                    if (entranceSystem.DoorFrame.FrameType != DoorFrameType.Subframe)
                    {
                        // A profile mismatch is only a warning, and the entrance is still created.
                        if (entranceSystem.DoorFrame.DefaultProfile != _framingSystem.Profile)
                        {
                            _metadata.AddElevationError(_elevation.Id, "ENTRANCE-05", ErrorSeverity.Warning, ec.StartPanel, entranceSystem.DoorFrame.DefaultProfile, _framingSystem.Profile);
                        }
                    }
                }
                else
                {
                    // handle punched opening for sill, wall and column elevations
                    if (_elevation.ElevationType == ElevationTypesEnum.Sill)
                    {
                        if (entranceSystem.DoorFrame.FrameType != DoorFrameType.Sill)
                        {
                            // A non-sill frame type on a punched sill opening is reported, but
                            // processing of the command continues.
                            _metadata.AddElevationError(_elevation.Id, "ENTRANCE-04", ErrorSeverity.Error);
                        }
                        var horizontalSillAssemblyProfile = entranceSystem.DoorFrame.Assemblies.FirstOrDefault(asm => asm.Type == AssemblyType.Sill)?.Profile ?? entranceSystem.DoorFrame.DefaultProfile;
                        // The required height here counts the default profile and the sill profile
                        // (or the default profile again) on top of door height and top joint. The
                        // elevation is grown to fit.
                        var subFrameHeight = entranceSystem.DoorFrame.Height + entranceSystem.DoorFrame.DefaultProfile + horizontalSillAssemblyProfile + elevationTopCaulkJoint;

                        // adjust elevation height, if entrance requires greater height
                        if (subFrameHeight > _elevation.OriginalHeight)
                        {
                            _elevation.OriginalHeight = subFrameHeight;
                        }
                    }
                }

                // ensure that user entrance command did not supply an invalid panel range
                if (ec.EndPanel > _elevation.NumberOfPanels || ec.EndPanel < 0 || ec.StartPanel < 1 || ec.StartPanel > _elevation.NumberOfPanels)
                {
                    // This range check runs after the resizing above, so a command rejected here
                    // may already have changed the elevation's width or height.
                    _metadata.AddElevationError(_elevation.Id, "ENTRANCE-03", ErrorSeverity.Error, ec.StartPanel, ec.EndPanel);
                    continue;
                }


                // instantiate new entrance instance and assign it to panels and verticals associated with it
                var entrance = new MetaEntrance(ec, entranceSystem)
                {
                    SubframePOWithTransom = isAdjustedDown
                };



                // A single-panel command ignores EndPanel and covers only StartPanel.
                var endPanel = ec.IsMultiPanel ? ec.EndPanel : ec.StartPanel;

                var panelLeft = metaPanels[ec.StartPanel - 1];
                var panelRight = metaPanels[endPanel - 1];



                if (panelLeft is not null)
                {
                    // Number is used both as a loop bound and as a list index, so each panel's
                    // Number must equal its 1-based position.
                    for (var j = panelLeft.Number; j <= endPanel; j++)
                    {
                        metaPanels[j - 1].Entrance = entrance;
                    }

                    // Set flag on VERTICALS to identify whether they belong to an entrance
                    MetaVertical verticalLeft = _metadata.Verticals[panelLeft.Number - 1];
                    // The left jamb is the vertical left of the first panel, and the right jamb is
                    // the one after the last panel. For example, panels 2 to 3 use verticals at
                    // indices 1 and 3.
                    verticalLeft.IsDoorJamb = true;

                    MetaVertical verticalRight = _metadata.Verticals[panelRight.Number];
                    verticalRight.IsDoorJamb = true;

                    verticalLeft.Entrance = verticalRight.Entrance = entrance;

                    // allocate the entrance profiles for jambs
                    var jamLeftAssembly = _snortetro.GetDoorJambAssembly(entranceSystem.DoorFrame, AssemblyType.DoorJambLeft, _elevation);
                    var jamRightAssembly = _snortetro.GetDoorJambAssembly(entranceSystem.DoorFrame, AssemblyType.DoorJambRight, _elevation);

                    // Only non-subframe doors replace the vertical assemblies with jamb
                    // assemblies. Subframe doors get separate jambs from DefineSubframeJambs.
                    if (entranceSystem.DoorFrame.FrameType != DoorFrameType.Subframe)
                    {
                        verticalRight.Assembly = jamRightAssembly;
                        verticalLeft.Assembly = jamLeftAssembly;
                    }

                    // A punched opening is sized to the entrance. The width is rebuilt from door
                    // width, both jambs and both side joints, overwriting any earlier width.
                    if (_elevation.IsPunchOpening)
                    {
                        // update original elevation WIDTH
                        _elevation.OriginalWidth =
                            entranceSystem.DoorFrame.Width + jamLeftAssembly.Profile +
                            jamRightAssembly.Profile + elevationLeftCaulkJoint +
                            elevationRightCaulkJoint;

                        // update original elevation HEIGHT
                        var horizontalAssemblyProfile = jamLeftAssembly.Profile;
                        var horizontalAssemblyBotProfile = jamRightAssembly.Profile;
                        var horizontalAssemblyTrnProfile =
                            _snortetro.GetDoorFrameAssembly(
                                    entranceSystem, AssemblyType.Horizontal, _elevation, ec.StartPanel)
                                .Profile;

                        // A sill opening keeps the height set earlier. Other types take door
                        // height plus the Horizontal profile plus the top joint.
                        if (_elevation.ElevationType == ElevationTypesEnum.Sill)
                        {
                            _elevation.OriginalHeight = _elevation.OriginalHeight;
                        }
                        else
                        {
                            _elevation.OriginalHeight =
                                entranceSystem.DoorFrame.Height + horizontalAssemblyTrnProfile + elevationTopCaulkJoint;
                        }

                        // For subframe doors, both jamb profiles are added to the width once more,
                        // and the Horizontal profile is added to the height again.
                        if (entranceSystem.DoorFrame.FrameType == DoorFrameType.Subframe)
                        {
                            _elevation.OriginalWidth += horizontalAssemblyProfile + horizontalAssemblyBotProfile;
                            _elevation.OriginalHeight += horizontalAssemblyTrnProfile;
                        }

                        // The rough opening is the elevation's final size after all of these
                        // adjustments.
                        _metadata.RoughOpeningWidth = _elevation.OriginalWidth;
                        _metadata.RoughOpeningHeight = _elevation.OriginalHeight;
                    }
                }
                // add assembly to the metadata
                _metadata.Entrances.Add(entrance);
            }
        }

        /// <summary>
        /// Must run after DefineEntranceMetadata, because it reads the stored entrances. The filter
        /// checks only the frame type, so subframe entrances on punched openings are included as
        /// well.
        /// </summary>
        internal void DefineSubframeJambs()
        {
            List<MetaPanel> metaPanels = _metadata.Panels;
            SharedNortetro _snortetro = new();

            /*
             * all metadata entrances which are not punched openings and subframe frame types
             * are processed. each one requires the setup of door jamb vertical stacks because 
             * they do not already exist.
             */
            foreach (MetaEntrance me in _metadata.Entrances.Where(e => e.DoorFrame.FrameType == DoorFrameType.Subframe))
            {
                var ec = me.Command;

                if (ec.IsNotInDrawing)
                {
                    continue;
                }

                // The jambs are placed from the entrance's first panel. If no panel has that
                // Number, the entrance gets no subframe jambs.
                MetaPanel? panel = metaPanels.FirstOrDefault(p => p.Number == ec.StartPanel);

                // ensure there is valid framing info for this entrance
                if (panel != null)
                {
                    var doorFrameLeftAssembly =
                        _snortetro.GetDoorJambAssembly(
                            me.System.DoorFrame,
                            AssemblyType.DoorJambLeft,
                            _elevation);

                    var doorFrameRightAssembly =
                        _snortetro.GetDoorJambAssembly(
                            me.System.DoorFrame,
                            AssemblyType.DoorJambRight,
                            _elevation);

                    // The head profile is added to the door height to give each jamb's Height, and
                    // TopY is the panel Y plus that height.
                    var doorFrameAssemblyTrn =
                        _snortetro.GetDoorHorizontalAssembly(
                            me.DoorFrame,
                            AssemblyType.Horizontal,
                            _elevation,
                            ec.Id.ToString(),
                            panel.Number);

                    // Calculate vertical left
                    MetaVertical left = new MetaVertical()
                    {
                        ParentCommandId = me.Id.ToString(),
                        VerticalNumber = -1,
                        Entrance = me,
                        Assembly = doorFrameLeftAssembly,
                        IsDoorJamb = true,
                        X = panel.X,
                        Y = panel.Y,
                        TopY = panel.Y + me.DoorFrame.Height + doorFrameAssemblyTrn.Profile,
                        Height = me.DoorFrame.Height + doorFrameAssemblyTrn.Profile,
                        BackMemberFragments = new VerticalFragmentsList()
                    };

                    // Calculate vertical right
                    MetaVertical right = new MetaVertical()
                    {
                        ParentCommandId = me.Id.ToString(),
                        VerticalNumber = -1,
                        Entrance = me,
                        Assembly = doorFrameRightAssembly,
                        IsDoorJamb = true,
                        X = panel.X + doorFrameLeftAssembly.Profile + me.DoorFrame.Width,
                        Y = panel.Y,
                        TopY = panel.Y + me.DoorFrame.Height + doorFrameAssemblyTrn.Profile,
                        Height = me.DoorFrame.Height + doorFrameAssemblyTrn.Profile,
                        BackMemberFragments = new VerticalFragmentsList()
                    };

                    // The right jamb's X is panel X plus left jamb profile plus door width, for
                    // example 10 + 2 + 36 = 48. Both jambs are kept only on the entrance; this
                    // method does not add them to Verticals.
                    me.SubframeJambLeft = left;
                    me.SubframeJambRight = right;
                }
            }
        }

    }

}
