using System.Linq;
using FendeVio.Core.Infrastructure.Diagnostics;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators
{
    public class PanelNortetro
    {
        ElevationMetadata _metadata;
        Elevation _elevation;

        public PanelNortetro(Elevation elevation, ElevationMetadata metadata)
        {
            _elevation = elevation;
            _metadata = metadata;
        }

        /// <summary>
        /// Set the Top of Panel for Panels that have PanelHeight command to the Height of the panel specified.
        /// For panels that not have panel height command have a Top equal to the elevation's OriginalHeight.
        /// </summary>
        internal void SetTopYForPanels()
        {
            // Every panel starts at the elevation's full height and receives its 1-based number
            // before any height command lowers it.
            for (int panelNbr = 1; panelNbr <= _elevation.NumberOfPanels; panelNbr++)
            {
                MetaPanel panel = _metadata.Panels[panelNbr-1];
                panel.TopY = _elevation.OriginalHeight;
                panel.Number = panelNbr;
            }

            foreach (var panelHeightCommand in _elevation.Commands.OfType<PanelHeightCommand>())
            {
                if (!panelHeightCommand.IsNotInDrawing)
                {
                    foreach (int panelNbr in panelHeightCommand.Panels)
                    {
                        // Panel numbers beyond the elevation are ignored rather than raising an
                        // error.
                        if (panelNbr <= _elevation.NumberOfPanels)
                        {
                            MetaPanel panel = _metadata.Panels[panelNbr - 1];
                            // An entrance panel is changed only when its door frame is known to be
                            // shorter than the command height. A missing frame or missing entrance
                            // also skips the panel.
                            if (panel.IsPartOfEntrance && !(panel.Entrance?.DoorFrame?.Height < panelHeightCommand.Height))
                            {
                                // Do not apply the panel height command to the entrance if its existing
                                // height is high enough.
                                continue;
                            }

                            _metadata.Panels[panelNbr - 1].PanelHasHeightCommand = true;
                            _metadata.Panels[panelNbr - 1].TopY = panelHeightCommand.Height;
                        }
                    }

                }
            }

            List<MetaPanel> panels = _metadata.Panels;
            if (panels != null)
            {
                // Rough opening height is the tallest panel top. An empty panel list would fail at
                // index 0.
                _metadata.RoughOpeningHeight = panels[0].TopY;
                foreach (MetaPanel panel in panels)
                {
                    if (panel.TopY > _metadata.RoughOpeningHeight)
                    {
                        _metadata.RoughOpeningHeight = panel.TopY;
                    }
                }
            }
        }

        /// <summary>
        /// Set fixed widths and equal sized panels for entrances. This is required as we accommodate for the combined width of doors and panels
        /// that will span the width of the Entrance. Also added are support for overhead doors frame caulking between sub-frames when overhead and
        /// man door exist together in the same entrance.
        /// </summary>
        internal void SetEntrancePanelWidths()
        {
            List<MetaPanel> metaPanels = _metadata.Panels;
            
            List<MetaVertical> metaVerticals = _metadata.Verticals;
            
            List<MetaEntrance> metaEntrances = _metadata.Entrances;
            
            foreach (MetaEntrance entrance in metaEntrances)
            {
                double totalFixedWidthOfNonDoorPanels = 0;
                int nonFlexPanelCount = 0;
                EntranceCommand cmd = entrance.Command;
                // Vertical i separates panel i from panel i+1, so the profiles of the inner
                // verticals are counted as fixed width.
                for (int panelNbr = cmd.StartPanel; panelNbr <= cmd.EndPanel; panelNbr++)
                {
                    MetaPanel panel = metaPanels[panelNbr - 1];

                    if (panel.IsFixedWidth)
                    {
                        totalFixedWidthOfNonDoorPanels += panel.Width;
                    }
                    else
                    {
                        // pre-calc for pa panels;
                        nonFlexPanelCount++;
                    }

                    //skip if it's the last panel.
                    if (panelNbr != cmd.EndPanel)
                    {
                        totalFixedWidthOfNonDoorPanels += metaVerticals[panelNbr].Profile;
                    }
                }

                double fullEntranceWidth = entrance.DoorFrame.Width;

                // Overhead frames also take in the sub-frame profiles and optional caulk joints
                // between sub-frames, so the panels fill the combined width.
                if (entrance.DoorFrame.FrameType == DoorFrameType.Overhead)
                {
                    SharedNortetro sharedNortetro = new SharedNortetro();
                    double topSubFrameProfile = sharedNortetro.GetDoorJambAssembly(entrance.System.DoorFrame, AssemblyType.OverheadTopFrameManDoorInfilling, _elevation).Profile;
                    double manDoorJambSubframeProfile = sharedNortetro.GetDoorJambAssembly(entrance.System.DoorFrame, AssemblyType.OverheadManDoorJambFrameInfilling, _elevation).Profile;
                    fullEntranceWidth += topSubFrameProfile + manDoorJambSubframeProfile;

                    // check for receiving caulk joints
                    if (entrance.DoorFrame.CaulkBetweenSubFrameLeft.HasValue)
                    {
                        fullEntranceWidth += entrance.DoorFrame.CaulkBetweenSubFrameLeft.Value;
                    }

                    if (entrance.DoorFrame.CaulkBetweenSubFrameRight.HasValue)
                    {
                        fullEntranceWidth += entrance.DoorFrame.CaulkBetweenSubFrameRight.Value;
                    }
                }

                double remainingWidthToInstallPanels = fullEntranceWidth - totalFixedWidthOfNonDoorPanels;

                // With zero flexible panels the division yields infinity or NaN. Those values are
                // not used afterwards, because nothing is assigned when no panel is flexible.
                double equalWidthPerNonDoorPanel = MathEx.RoundDownToPrecision(MathEx.RoundDownToPrecision(fullEntranceWidth - totalFixedWidthOfNonDoorPanels, _elevation.Settings.Precision) / nonFlexPanelCount,_elevation.Settings.Precision);

                double widthRemainderToInstall = remainingWidthToInstallPanels - (equalWidthPerNonDoorPanel * nonFlexPanelCount);

                // With no flexible panels, the fixed widths must equal the frame width exactly;
                // otherwise the entrance is reported and dropped.
                if (nonFlexPanelCount == 0)
                {
                    if (!MathEx.AreApproximatelySame(fullEntranceWidth, totalFixedWidthOfNonDoorPanels))
                    {
                        _metadata.AddElevationError(_metadata.ElevationId, "ENTRANCE-06", ErrorSeverity.Error, entrance.Command.StartPanel.ToString(), entrance.Command.EndPanel.ToString());
                        entrance.InvalidEntrance = true;
                    }
                    else
                    {
                        entrance.InvalidEntrance = false;
                    }
                }
                else
                {
                    entrance.InvalidEntrance = false;
                }

                for (int panelNbr = cmd.StartPanel; panelNbr <= cmd.EndPanel; panelNbr++)
                {
                    MetaPanel panel = metaPanels[panelNbr - 1];

                    if (panel.Number > cmd.StartPanel)
                    {
                        // First panel number of the entrance panels should not use the IsExtendingEntrance property.
                        // Instead use the entrance command property EntrancePanelOffset.
                        panel.IsExtendingEntrance = true;
                    }

                    if (panelNbr != cmd.EndPanel)
                    {
                        MetaVertical mv = metaVerticals[panelNbr];
                        if (!entrance.InvalidEntrance)
                        {
                            mv.IsExtendingEntrance = true;
                            mv.Entrance = entrance;
                            mv.IsIntermediateEntranceVertical = !mv.IsDoorJamb;
                        }
                    }

                    if (entrance.InvalidEntrance)
                    {
                        panel.Entrance = null;
                    }

                    if (!panel.IsFixedWidth)
                    {
                        // The last panel receives the rounding leftover only when it is flexible.
                        // Otherwise the leftover is lost.
                        if (cmd.EndPanel == panelNbr && widthRemainderToInstall > 0)
                        {
                            panel.Width = equalWidthPerNonDoorPanel + widthRemainderToInstall;
                        }
                        else
                        {
                            panel.Width = equalWidthPerNonDoorPanel;
                        }

                        // Once they are sized, the entrance panels count as fixed, so
                        // SetUndefinedPanelWidths leaves them alone.
                        panel.IsFixedWidth = true;
                    }
                }
            }

            // Invalid entrances are removed after the loop so the list is not modified while it is
            // being enumerated.
            metaEntrances.RemoveAll(x=>x.InvalidEntrance);
        }
        
        /// <summary>
        /// Populate the X and Width properties of verticals and panels that don't include a fixed width command. 
        /// The remainder of widths not accounted for is evenly distributed amongst flex panels. Panel width widths are determined by X distances between verticals.
        /// </summary>
        internal void SetUndefinedPanelWidths()
        {
            //default right most vertical to the width of the neighboring vertical.
            var lastVertical = _metadata.Verticals[_elevation.NumberOfPanels];
            // Verticals are positioned by their left edge, so the last one is set back by its own
            // profile and the right caulk joint.
            lastVertical.X = _metadata.RoughOpeningWidth - _metadata.CaulkJoints.Right - lastVertical.Profile;
            _metadata.Verticals[0].X = _metadata.CaulkJoints.Left; //left most vertical is  0. Profiles hang from the left.

            // Door jambs are skipped, so a centerline never repositions a jamb vertical.
            var verticalsForFixed = _metadata.Verticals.Where(x => !x.IsDoorJamb);
            foreach (var vertical in verticalsForFixed)
            {
                //vertical profiles hang from the left. However, the center lines are to the center of door frames.
                //so we need to subtract half the profile to get the centerLine.
                foreach (CenterLine centerLine in _elevation.CenterLines)
                {
                    if (vertical.VerticalNumber == centerLine.VerticalNumber)
                    {
                        vertical.IsFixed = true;
                        vertical.IsNotInDrawing = centerLine.IsNotInDrawing;
                        // Centerlines mark a vertical's center while X marks its left edge.
                        // Example: a centerline at 50 with a profile of 2 gives an X of 49.
                        vertical.X = centerLine.Position - (vertical.Profile / 2); 
                    }

                }
            }


            //Details regarding flex panel width calculations:
            //  If there are no fixed verticals, the flexible panel width is a function of:
            //          1) CaulkJoint dimensions either specified in the command or defaulted to a jamb profile
            //          2) Number of panels - internal and external being flex.
            //          3) Framing system data: vertical widths (claims vs. pa_frame) - doors have their own fixed width measured from jamb centerlines.
            // However, if there are notable verticals the space between them must also be accounted. 
            // For this purpose, the rough opening is split into sections where notable vertical declare the start and ends.

            //Initialize the current (beginning) and next (fixed) center line 
            int sectionStart = 0;
            int sectionEnd = 0;
            // The section bounds are reused inverted: sectionEnd holds the section's left vertical
            // and sectionStart its right one. Each pass moves sectionStart to the next fixed
            // vertical or to the last one, so the loop ends once the last vertical is reached.
            while (sectionStart != _elevation.NumberOfPanels)
            {
                sectionEnd = sectionStart;

                // find the start notable vertical
                for (int i = sectionStart + 1; i <= _elevation.NumberOfPanels; i++)
                {
                    var notableEnd = _metadata.Verticals[i];
                    // A fixed last vertical whose number matches its index is snapped to the
                    // frame's right edge instead of its centerline position.
                    if (notableEnd.IsFixed && i == _elevation.NumberOfPanels && notableEnd.VerticalNumber == i)
                    {
                        notableEnd.X = _metadata.FrameWidth - notableEnd.Profile;
                        sectionStart = i;
                        break;
                    }

                    if (notableEnd.IsFixed || i == _elevation.NumberOfPanels)
                    {
                        sectionStart = i;
                        break;
                    }
                }

                var beginSectionVertical = _metadata.Verticals[sectionEnd];
                var endSectionVertical = _metadata.Verticals[sectionStart];

                //calculate the total width of all vertical that make up this section between center lines
                double totalWidthOfVerticals = 0;
                for (int i = sectionEnd; i <= sectionStart; i++)
                {
                    var vertical = _metadata.Verticals[i];
                    // The section's boundary verticals count only by half, because the section
                    // width is measured between their centers. Inner verticals count in full.
                    if (i == sectionEnd || i == sectionStart)
                    {
                        ///these verticals are a part of sections, but for the fixed width profile
                        ///with the
                        /// profile is split.
                        ///otherwise the full width is used.
                        totalWidthOfVerticals += (vertical.Profile / 2);
                    }
                    else
                    {
                        totalWidthOfVerticals += vertical.Profile;
                    }
                }

                double totalWidthOfFixedPanels = 0; //including not in drawing panels
                int firstFlexPanelNumberInSection = -1;
                int numberOfFlexiblePanels = 0;
                for (int i = sectionEnd + 1; i <= sectionStart; i++)
                {
                    MetaPanel panel = _metadata.Panels[i-1];

                    if (panel.IsFixedWidth)
                    {
                        totalWidthOfFixedPanels += panel.Width;
                    }
                    else
                    {
                        firstFlexPanelNumberInSection = i;
                        numberOfFlexiblePanels++;
                        
                    }
                }

                //Need to determine the distance between the verticals where flex panels are installed.
                double widthBetweenCenterlines = endSectionVertical.CenterX - beginSectionVertical.CenterX;
                // Example: centers 100 apart, boundary profiles of 2 contributing 1 each, two
                // inner profiles of 2, and 30 of fixed panels leave 100 - 6 - 30 = 64 for flexible
                // panels.
                double flexibleDaylightWidth = widthBetweenCenterlines - totalWidthOfVerticals - totalWidthOfFixedPanels;
                
                //Its ok if we have a zero width panel(s) when number one is greater than sections end panel.
                if (flexibleDaylightWidth < 0 || numberOfFlexiblePanels == 0)
                {
                    if (sectionStart == _elevation.NumberOfPanels)
                    {
                        //This is fine. Add zero width to last panel
                        flexibleDaylightWidth = 0;
                    }
                    
                }

                if (flexibleDaylightWidth < 0)
                {
                    // A negative daylight width survives to here only when this section ends
                    // before the last vertical; the last section is clamped to zero above.
                    throw new InvalidOperationException($"The total width of unequal panels, doors, and vertical profiles is too large to fit between verticals {sectionEnd} and {sectionStart}.");
                }
                else if (flexibleDaylightWidth > 0 & numberOfFlexiblePanels == 0)
                {
                    throw new InvalidOperationException($"No flexible panels between verticals {sectionEnd} and {sectionStart} to fill remaining width, try freeing up a panel, adjusting a centerline, or change the elevation width");
                }

                int precisionSetting = _elevation.Settings.Precision;
                if (numberOfFlexiblePanels == 1)
                {
                    // With a single flexible panel, rounding to -5 leaves the whole daylight width
                    // on that panel, so the remainder is effectively zero.
                    precisionSetting = -5;
                }

                // Example: 100.3 of daylight over 3 flexible panels at whole-unit precision gives
                // 33 each and a remainder of 1.3 rounded down to 1, which goes to one panel.
                double equalWidth = Fract.RoundDownToPrecision(flexibleDaylightWidth / numberOfFlexiblePanels, precisionSetting);
                double remainingWidth = Fract.RoundDownToPrecision(flexibleDaylightWidth - (equalWidth * numberOfFlexiblePanels), precisionSetting);
                // Clearing the remainder keeps every unmodified panel equal, leaving the unrounded
                // leftover as an uncovered gap at the end of the section.
                if (_elevation.MakeUnmodifiedPanelsEqual && remainingWidth > 0)
                {
                    remainingWidth = 0;
                }

                TraceSectionWidthInputs(
                    sectionEnd,
                    sectionStart,
                    widthBetweenCenterlines,
                    totalWidthOfVerticals,
                    totalWidthOfFixedPanels,
                    flexibleDaylightWidth,
                    numberOfFlexiblePanels,
                    precisionSetting,
                    equalWidth,
                    remainingWidth);

                for (int i = sectionEnd + 1; i <= sectionStart; i++)
                {
                    //relocate X starting locations to right and becomes width starting point.
                    var leftVertical = _metadata.Verticals[i - 1];
                    var panel = _metadata.Panels[i - 1];
                    var rightVertical = _metadata.Verticals[i];
                    panel.X = leftVertical.X + leftVertical.Profile;
                    if (!panel.IsFixedWidth)
                    {
                        // Apply width remainder to last panel.
                        if (i == firstFlexPanelNumberInSection && (_elevation.Settings.RoundLastPanel || sectionStart != _elevation.NumberOfPanels))
                        {
                            panel.Width = equalWidth + remainingWidth; //This panel may already have an assigned width
                        }
                        else
                        {
                            panel.Width = equalWidth;
                        }
                    }

                    // Fixed verticals keep the X taken from their centerline. Others, including
                    // fixed ones not in the drawing, follow the panel to their left, so panel X
                    // values chain from left to right within the section.
                    if (!rightVertical.IsFixed || rightVertical.IsNotInDrawing)
                    {
                        rightVertical.X = panel.X + panel.Width;
                    }
                }

                TraceSectionWidthResult(sectionEnd, sectionStart);
            }

            _metadata.ActualRoughOpeningWidth = lastVertical.X + lastVertical.Profile + _metadata.CaulkJoints.Right;

            if (_metadata.IsPunchOpening)
            {
                return ;
            }

            _metadata.FrameWidth = lastVertical.X + lastVertical.Profile - _metadata.CaulkJoints.Left;
            return ;
        }

        /// <summary>
        /// Populate the Width property of flexible panels that also have a Fixed Width command. 
        /// </summary>
        internal void SetFixedWidthPanels()
        {
            // Panels are marked fixed only after every command has run, so a panel listed by
            // several commands takes the width from the last one.
            List<MetaPanel> fixedPanels = new List<MetaPanel>();
            foreach (var command in _elevation.Commands.OfType<FixedWidthCommand>())
            {
                if (command.Panels == null)
                {
                    throw new NullReferenceException($"{nameof(command)}.{nameof(command.Panels)} is null");
                }

                foreach (int panelNumber in command.Panels)
                {
                    // Panel numbers beyond the panel count are skipped.
                    if (panelNumber <= _metadata.Panels.Count)
                    {
                        var panel = _metadata.Panels[panelNumber - 1];
                        // Panels already fixed, such as entrance panels, keep their width.
                        if (!panel.IsFixedWidth)
                        {
                            if (!command.Width.HasValue)
                            {
                                throw new NullReferenceException($"{nameof(command)}.{nameof(command.Width)} is unexpectedly null");
                            }

                            panel.Width = command.Width.Value;
                            fixedPanels.Add(panel);
                        }
                    }
                }
            }

            fixedPanels.ForEach(fp => fp.IsFixedWidth = true);
            return ;
        }

        /// <summary>
        /// The parameter names are inverted: callers pass the section's left vertical as
        /// sectionStart.
        /// </summary>
        private void TraceSectionWidthInputs(
            int sectionStart,
            int sectionEnd,
            double widthBetweenCenterlines,
            double totalWidthOfVerticals,
            double totalWidthOfFixedPanels,
            double flexibleDaylightWidth,
            int numberOfFlexiblePanels,
            int precisionSetting,
            double equalWidth,
            double remainingWidth)
        {
            DebugTracer.Write(DebugCategory.Nortetro, () =>
            {
                IEnumerable<string> verticalLines = Enumerable.Range(sectionStart, sectionEnd - sectionStart + 1)
                    .Select(i =>
                    {
                        MetaVertical vertical = _metadata.Verticals[i];
                        return $"    vertical[{i}] x={vertical.X:F4} profile={vertical.Profile:F4} centerX={vertical.CenterX:F4} fixed={vertical.IsFixed} doorJamb={vertical.IsDoorJamb} type={vertical.Assembly?.Type.ToString() ?? "null"}";
                    });

                // Lists only the panels inside the section, which lie between its two boundary
                // verticals.
                IEnumerable<string> panelLines = Enumerable.Range(sectionStart + 1, sectionEnd - sectionStart)
                    .Select(i =>
                    {
                        MetaPanel panel = _metadata.Panels[i - 1];
                        return $"    panel[{i}] fixedWidth={panel.IsFixedWidth} width={panel.Width:F4} entrance={panel.Entrance != null}";
                    });

                return $"SetUndefinedPanelWidths: section verticals {sectionStart}..{sectionEnd} " +
                    $"widthBetweenCenterlines={widthBetweenCenterlines:F4} " +
                    $"totalWidthOfVerticals={totalWidthOfVerticals:F4} totalWidthOfFixedPanels={totalWidthOfFixedPanels:F4} flexibleDaylightWidth={flexibleDaylightWidth:F4} " +
                    $"flexiblePanels={numberOfFlexiblePanels} precision={precisionSetting} equalWidth={equalWidth:F4} remainingWidth={remainingWidth:F4}" + "\r\n" +
                    string.Join("\r\n", verticalLines.Concat(panelLines));
            });
        }

        private void TraceSectionWidthResult(int sectionStart, int sectionEnd)
        {
            DebugTracer.Write(DebugCategory.Nortetro, () =>
            {
                IEnumerable<string> results = Enumerable.Range(sectionStart + 1, sectionEnd - sectionStart)
                    .Select(i =>
                    {
                        MetaPanel panel = _metadata.Panels[i - 1];
                        MetaVertical rightVertical = _metadata.Verticals[i];
                        return $"    panel[{i}] x=[{panel.X:F4},{panel.X + panel.Width:F4}] width={panel.Width:F4} -> rightVertical[{i}] x={rightVertical.X:F4} profile={rightVertical.Profile:F4}";
                    });
                return $"SetUndefinedPanelWidths: section verticals {sectionStart}..{sectionEnd} result\r\n{string.Join("\r\n", results)}";
            });
        }
    }
}
