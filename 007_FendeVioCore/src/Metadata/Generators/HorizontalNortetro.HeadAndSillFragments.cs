/*
 * Turns the line paths along the top and bottom of a framing opening into head and sill fragments
 * on a MetaHorizontal, builds door headers or subframe heads for entrances, and places
 * intermediate horizontals from horizontal commands. For each segment of a path, the head and sill
 * builders take the neighbouring segments as corner directions. They offset the segment's ends by
 * the reveal and shape the resulting region against the verticals. They then file it in
 * BackMemberFragments or BackMemberRevealedFragments, depending on the continuous-head or
 * continuous-sill setting. Concealed parts come from the hidden-fragment helpers, and the
 * horizontal's Y range is refreshed once all of its segments are done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using MongoDB.Bson;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;
using FendeVio.Core.Util;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators
{
	public partial class HorizontalNortetro
	{
		//******************//
		//Helper Methods//
		/// <summary>
		/// Creates MetaHorizontalFragments for each segment of the horizontal head of a framing opening. The 
		/// MetaHorizontalFragments are added to the BackMemberFragments list on the MetaHorizontals.
		/// </summary>
		/// <param name="topPoints">the points of the line path for the top of the framing opening</param>
		internal void CreateHeadFragments(List<Point3D> topPoints, MetaHorizontal metaHorizontal, double? revealOverride = null, bool debug = false)
		{
			if (debug)
				debug = false;

			// The assembly on the MetaHorizontal supplies the full profile depth and the type name
			// used to label every fragment made here.
			var assemblyProfile = metaHorizontal.Assembly;
			if (debug)
			{
				foreach (var point in topPoints)
				{
					_metadata.EC.Add(new Circle(point, 1));
				}
			}

			// A revealOverride, when given, takes the place of the assembly's reveal; comparing
			// this value with assemblyProfile.Profile later decides which fragment list a head
			// piece goes into.
			var revealProfile = revealOverride ?? GetRevealProfile(assemblyProfile);
			// Each pair of consecutive points is one segment, so n points give n-1 fragments; with
			// fewer than two points no fragment is made, but the Y range is still refreshed after
			// the loop.
			for (var pointIndex = 0; pointIndex < topPoints.Count() - 1; pointIndex++)
			{
				var leftStartingPoint = topPoints[pointIndex];
				var rightStartingPoint = topPoints[pointIndex + 1];

				// The previous segment exists only from the second segment on, and its direction
				// is used to offset the shared left corner instead of moving it straight down.
				Point3D prevPoint = null;
				if (pointIndex > 0)
				{
					prevPoint = topPoints[pointIndex - 1];
				}

				Vector3D prevVector = null;
				if (prevPoint != null)
				{
					prevVector = new Vector3D(prevPoint, leftStartingPoint);
				}

				// Likewise, the next segment exists only when a point follows the right end, so
				// the last segment's right end has no neighbour vector.
				Point3D nextPoint = null;
				if (pointIndex + 2 < topPoints.Count())
				{
					nextPoint = topPoints[pointIndex + 2];
				}

				Vector3D nextVector = null;
				if (nextPoint != null)
				{
					nextVector = new Vector3D(rightStartingPoint, nextPoint);
				}

				// The shifted corners are built on clones, and the original points stay in use as
				// the fragment's other edge and as the start of a hidden fragment.
				var leftNewPoint = (Point3D)(leftStartingPoint.Clone());
				var rightNewPoint = (Point3D)(rightStartingPoint.Clone());

				// With a positive reveal, the visible strip lies below the top line by the reveal
				// depth; a zero or negative reveal falls through to the concealed handling further
				// down.
				if (revealProfile > 0)
				{
					var vector = new Vector3D(leftStartingPoint, rightStartingPoint);
					// This shift, derived from the reveal and the segment's angle, is applied only
					// at an open end, where there is no neighbour segment to set the corner.
					double verticalShiftLength = NortetroHelpers.GetVerticalShiftLengthFromVector(revealProfile, vector.Angle);

					if (prevVector != null)
					{
						// At an interior corner, the two segments meeting there decide where the
						// offset point lands, so adjacent fragments share the same corner point.
						NortetroHelpers.TransformPointDownFromTwoVectors(revealProfile, vector, prevVector, leftNewPoint);
					}
					else
					{
						leftNewPoint.Y -= verticalShiftLength;
					}

					if (nextVector != null)
					{
						NortetroHelpers.TransformPointDownFromTwoVectors(revealProfile, nextVector, vector, rightNewPoint);
					}
					else
					{
						rightNewPoint.Y -= verticalShiftLength;
					}

					// The fragment outline is made of the shifted points and the original top
					// points, so its depth equals the reveal.
					var pointList = CreateListOfFragmentPoints(leftNewPoint, rightNewPoint, leftStartingPoint, rightStartingPoint);
					var region = new Region(new LinearPath(pointList));
					var shapedRegion = ShapeFragmentIfIntersectsVerticals(region, metaHorizontal);
					// The region is regenerated with a 0.01 tolerance before its geometry is read
					// by the fragment or drawn.
					shapedRegion.EnsureRegen(0.01);
					if (debug)
						_metadata.ER.Add(shapedRegion);
					var fragmentVector = new Vector3D(leftNewPoint, rightNewPoint);
					// A fragment whose angle is neither 0 nor π/2 counts as raked; for example, a
					// fragment running from (0, 98) to (50, 120) marks the horizontal raked, while
					// a level one from (0, 98) to (50, 98) does not.
					if (!MathEx.AreApproximatelySame(fragmentVector.Angle, Math.PI / 2) && !MathEx.AreApproximatelySame(fragmentVector.Angle, 0))
					{
						metaHorizontal.IsTopRaked = true;
						// mark the MetaPanels as well - this is necessary to properly offset the pivot points for the rakes
						var panels = _metadata.Panels.Where(p => p.Horizontals.Contains(metaHorizontal));
						foreach (var panel in panels)
							panel.RakeCommandIndexes.Add(metaHorizontal.Number);
					}
					// The fragment keeps the shaped region and its own direction, taken from the
					// shifted points rather than the original segment.
					var headFragment = new MetaHorizontalFragment(shapedRegion, fragmentVector, metaHorizontal, _metadata, assemblyProfile.Type.ToString());

					// With a continuous head, a reveal equal to the full profile leaves nothing
					// concealed, so a single back-member fragment is enough; a smaller reveal gets
					// a revealed fragment plus a hidden one starting from the shifted points.
					if (_framingSystem.HasContinuousHead && revealProfile == assemblyProfile.Profile)
					{
						// only create this fragment if the reveal is zero (so, NOT continuous)
						metaHorizontal.BackMemberFragments.Add(headFragment);
					}
					else if (_framingSystem.HasContinuousHead)
					{
						//add our new horizontal in the revealed fragments list
						metaHorizontal.BackMemberRevealedFragments.Add(headFragment);
						// if it is zero, we still require a concealed fragment to prevent issues later with bended framing members
						CreateHiddenHeadFragments(leftNewPoint, rightNewPoint, prevVector, nextVector, assemblyProfile, metaHorizontal, debug);
					}
					else
					{
						metaHorizontal.BackMemberFragments.Add(headFragment);
					}
				}
				else
				{
					// Without a reveal, a zero-depth profile gets a fragment built straight from
					// the two segment points, with no region; any other depth is fully concealed
					// above the original line.
					if (assemblyProfile.Profile == 0)
					{
						var fragment = new MetaHorizontalFragment(assemblyProfile, new List<Point3D>() { leftNewPoint, rightNewPoint }, new Vector3D(leftNewPoint, rightNewPoint), metaHorizontal, _metadata, assemblyProfile.Type.ToString() + " hidden sill");
						metaHorizontal.BackMemberFragments.Add(fragment);
					}
					else
						CreateHiddenHeadFragments(leftStartingPoint, rightStartingPoint, prevVector, nextVector, assemblyProfile, metaHorizontal, debug);
				}
			}
			// Y limits are set only after every segment's fragments have been added, so they cover
			// the whole head.
			SetMetaHorizontalYMinMaxValues(metaHorizontal);
		}

		/// <summary>
		/// Draws horizontal minus 1/2 depth of profile because the assembly is concealed
		/// </summary>
		/// <param name="leftStartingPoint"></param>
		/// <param name="rightStartingPoint"></param>
		/// <param name="assembly"></param>
		private void CreateHiddenHeadFragments(Point3D leftStartingPoint, Point3D rightStartingPoint, Vector3D prevVector, Vector3D nextVector, AssemblyBaseWithProfile assembly, MetaHorizontal metaHorizontal, bool debug)
		{
			// The hidden fragment spans from the given line up by the full profile depth; the
			// starting points stay as the lower edge, and the finishing clones are moved up.
			var vector = new Vector3D(leftStartingPoint, rightStartingPoint);
			var leftNewStartingPoint = (Point3D)(leftStartingPoint.Clone());
			var rightNewStartingPoint = (Point3D)(rightStartingPoint.Clone());
			var leftNewFinishingPoint = (Point3D)(leftNewStartingPoint.Clone());
			var rightNewFinishingPoint = (Point3D)(rightNewStartingPoint.Clone());
			var profile = assembly.Profile;
			var verticalShiftLength = NortetroHelpers.GetVerticalShiftLengthFromVector(profile, vector.Angle);
			if (prevVector != null)
			{
				NortetroHelpers.TransformPointUpFromTwoVectors(profile, prevVector, vector, leftNewFinishingPoint);
			}
			else
			{
				// At an open end, the point moves along the π/2 axis, which is straight up, by the
				// angle-adjusted profile shift.
				NortetroHelpers.TransformPointOnAngleAxis(Math.PI / 2, verticalShiftLength, leftNewFinishingPoint);
			}
			if (nextVector != null)
			{
				NortetroHelpers.TransformPointUpFromTwoVectors(profile, vector, nextVector, rightNewFinishingPoint);
			}
			else
			{
				NortetroHelpers.TransformPointOnAngleAxis(Math.PI / 2, verticalShiftLength, rightNewFinishingPoint);
			}
			var pointList = CreateListOfFragmentPoints(leftNewStartingPoint, rightNewStartingPoint, leftNewFinishingPoint, rightNewFinishingPoint);
			if (pointList.Count < 3)
				return; //this means everything was covered, so no need to hide any points on this head
			// The fragment takes the segment's direction, not that of the raised edge.
			var linearPath = new LinearPath(pointList);
			var fragment = new MetaHorizontalFragment(ShapeFragmentIfIntersectsVerticals(new Region(linearPath), metaHorizontal), vector, metaHorizontal, _metadata, assembly.Type.ToString() + " hidden head");
			metaHorizontal.BackMemberFragments.Add(fragment);

			if (debug)
			{
				if (fragment.Region != null)
					_metadata.ER3.Add(fragment.Region);
				foreach (var point in linearPath.Vertices)
				{
					_metadata.EC.Add(new Circle(point, .5));
				}
			}

			// FragmentsAreConcealed is set only when a hidden fragment was actually added, not on
			// the early return above.
			metaHorizontal.FragmentsAreConcealed = true;
		}

		private void CreateDoorHeadHorizontals()
		{
			// Only entrance panels that do not yet carry a door header are handled, and of those
			// only the entrance's start panel builds a header, because doorHeader stays null on
			// every other panel.
			foreach (var panel in _metadata.Panels.Where(p => p.IsPartOfEntrance))
			{
				if (!panel.Horizontals.Any(x => x.IsDoorHeader == true))
				{
					// Door Header
					var doorFrame = panel.Entrance.DoorFrame ?? throw new NullReferenceException("panel.Entrance.DoorFrame is unexpectedly null");
					var doorHeaderType = AssemblyType.DoorHeader;
					var doorJambLeftType = AssemblyType.DoorJambLeft;
					var doorJambRightType = AssemblyType.DoorJambRight;
					var doorHeaderAssembly = _sharedNortetro.GetDoorFrameAssembly(panel.Entrance.System, doorHeaderType, _elevation, panel.Entrance.PanelNumber);
					var doorJambAssemblyLeft = _sharedNortetro.GetDoorJambAssembly(doorFrame, doorJambLeftType, _elevation);
					var doorJambAssemblyRight = _sharedNortetro.GetDoorJambAssembly(doorFrame, doorJambRightType, _elevation);
					MetaHorizontal? doorHeader = null;
					// EndPanel is looked up by panel number minus one, so panel numbers are taken
					// as 1-based positions in _metadata.Panels.
					if (panel.Number == panel.Entrance.Command.StartPanel)
					{
						doorHeader = new MetaHorizontal(doorHeaderAssembly)
						{
							X = panel.X,
							Length = doorFrame.Width,
							StartPanel = panel,
							EndPanel = _metadata.Panels[panel.Entrance.Command.EndPanel - 1],
							IsDoorHeader = true,
							Entrance = panel.Entrance,
							Number = _labelNumber++,
							ParentCommandId = panel.Entrance.Id,
							HorizontalGroupId = ObjectId.GenerateNewId().ToString(),
							MaxY = doorFrame.Height + doorHeaderAssembly.Profile
						};
						// The header sits on top of the door opening, so with a door 84 high and a
						// header profile of 2, Y is 84 and MaxY is 86.
						doorHeader.Y = doorFrame.Height;
						if (doorFrame.FrameType == DoorFrameType.SubFrame)
						{
							// For a subframe, the first existing non-header horizontal on the
							// panel is checked against the height a subframe head would need: door
							// height plus header profile plus top caulk.
							var horizontalAboveHeader = panel.Horizontals.FirstOrDefault(x => x.IsDoorHeader == false);
							double doorHeaderCaulk = doorFrame.CaulkBetweenSubFrameTop ?? 0;
							double horizontalAboveHeaderY = doorFrame.Height + doorHeaderAssembly!.Profile + doorHeaderCaulk;
							// When an existing horizontal already lies at that height, it is
							// reused as the subframe head instead of creating a new one.
							if (horizontalAboveHeader != null && MathEx.AreApproximatelySame(horizontalAboveHeaderY, horizontalAboveHeader.Y))
							{
								//convert to a subframe head, but maintain the Command Id for panel assembly... somehow...
								horizontalAboveHeader.ParentCommandId = panel.Entrance.Id + "horizontal_above_header";
								panel.Entrance.SubframeHeader = horizontalAboveHeader;
								// This moves on to the next panel, so the door header built above
								// is not attached to any panel.
								continue;
							}
							else
							{
								// inside of the subframe
								FramingSystemAssembly? subframeHeaderAssembly = _sharedNortetro.GetHorizontalAssemblyOrDefault(_framingSystem, _elevation, AssemblyType.Horizontal, _metadata, panel.Number, null);
								double sfCaulkTop = doorFrame.CaulkBetweenSubFrameTop ?? 0;
								double sfCaulkLeft = doorFrame.CaulkBetweenSubFrameLeft ?? 0;
								double sfCaulkRight = doorFrame.CaulkBetweenSubFrameRight ?? 0;
								// With a height of 84, a header profile of 2 and a top caulk of
								// 0.25, the subframe head sits at 86.25.
								double maxYFragmentOffset = doorFrame.Height + doorHeaderAssembly.Profile + sfCaulkTop;
								// The subframe head replaces doorHeader; its length covers the
								// door width, both jamb profiles and both side caulks, so a width
								// of 36 with jambs of 2 and caulks of 0.25 gives 40.5.
								doorHeader = new MetaHorizontal(subframeHeaderAssembly)
								{
									X = panel.X,
									Length = doorFrame.Width + doorJambAssemblyLeft!.Profile + doorJambAssemblyRight!.Profile + sfCaulkLeft + sfCaulkRight,
									StartPanel = panel,
									EndPanel = _metadata.Panels[panel.Entrance.Command.EndPanel - 1],
									IsDoorHeader = false,
									Number = _labelNumber++,
									ParentCommandId = panel.Entrance.Id + "horizontal_above_header",
									HorizontalGroupId = ObjectId.GenerateNewId().ToString(),
									MaxY = maxYFragmentOffset + subframeHeaderAssembly.Profile
								};
								doorHeader.Y = maxYFragmentOffset;
								doorHeader.IsSubFrameHead = true;
								// Set the entrance
								doorHeader.Entrance = panel.Entrance;
								panel.Entrance.SubframeHeader = doorHeader;
							}
						}
					}
					// Whatever horizontal ended up in doorHeader, whether a door header or a
					// subframe head, is added to every panel numbered from its start panel to its
					// end panel, inclusive.
					if (doorHeader != null)
					{
						var sharedNortetro = new SharedNortetro();
						sharedNortetro.GetDefaultDoorFrameAssemblyByType(doorFrame, doorHeaderType);
						//add fragments to each panel that are on the door header
						foreach (var doorPanel in _metadata.Panels.Where(p => p.Number >= doorHeader.StartPanel!.Number && p.Number <= doorHeader.EndPanel!.Number))
						{
							doorPanel.Horizontals.Add(doorHeader);
						}
					}
				} // end if (!panel.Horizontals.Any(x => x.IsDoorHeader == true))
			}
		}


		/// <summary>
		/// Builds the sill the same way as the head, but the visible strip lies above the bottom
		/// line, rake marks IsBottomRaked, and the choice of list follows HasContinuousSill.
		/// </summary>
		private void CreateSillFragments(List<Point3D> bottomPoints, AssemblyBaseWithProfile sillAssembly, MetaHorizontal metaHorizontal, bool debug = false)
		{
			// The reveal always comes from the sill assembly here, with no override.
			var revealProfile = GetRevealProfile(sillAssembly);
			for (var pointIndex = 0; pointIndex < bottomPoints.Count() - 1; pointIndex++)
			{
				var leftStartingPoint = bottomPoints[pointIndex];
				var rightStartingPoint = bottomPoints[pointIndex + 1];

				Point3D prevPoint = null;
				if (pointIndex > 0)
				{
					prevPoint = bottomPoints[pointIndex - 1];
				}

				Vector3D prevVector = null;
				if (prevPoint != null)
				{
					prevVector = new Vector3D(prevPoint, leftStartingPoint);
				}

				Point3D nextPoint = null;
				if (pointIndex + 2 < bottomPoints.Count())
				{
					nextPoint = bottomPoints[pointIndex + 2];
				}

				Vector3D nextVector = null;
				if (nextPoint != null)
				{
					nextVector = new Vector3D(rightStartingPoint, nextPoint);
				}

				// Create fragment for sill if sill is shimmed
				if (revealProfile > 0)
				{
					// clone points
					var leftNewPoint = (Point3D)(leftStartingPoint.Clone());
					// The clones are raised while the original bottom points remain the fragment's
					// lower edge.
					var rightNewPoint = (Point3D)(rightStartingPoint.Clone());

					// At open ends the points move up by the angle-adjusted reveal; at interior
					// corners the neighbouring segment sets the raised position.
					var vector = new Vector3D(leftStartingPoint, rightStartingPoint);
					var verticalShiftLength = NortetroHelpers.GetVerticalShiftLengthFromVector(revealProfile, vector.Angle);

					if (prevVector != null)
					{
						NortetroHelpers.TransformPointUpFromTwoVectors(revealProfile, vector, prevVector, leftNewPoint);
					}
					else
					{
						leftNewPoint.Y += verticalShiftLength;
					}

					if (nextVector != null)
					{
						NortetroHelpers.TransformPointUpFromTwoVectors(revealProfile, nextVector, vector, rightNewPoint);
					}
					else
					{
						rightNewPoint.Y += verticalShiftLength; // fragment should be high by the profile
					}

					// The outline lists the original points first and the raised points second,
					// the reverse of the head, because the sill strip grows upward.
					var pointList = CreateListOfFragmentPoints(leftStartingPoint, rightStartingPoint, leftNewPoint, rightNewPoint);
					var region = new Region(new LinearPath(pointList));
					var shapedRegion = ShapeFragmentIfIntersectsVerticals(region, metaHorizontal);

					// Any fragment angle other than 0 or π/2 marks the sill raked and records the
					// horizontal's number on every panel that contains it.
					var fragmentVector = new Vector3D(leftNewPoint, rightNewPoint);
					if (!MathEx.AreApproximatelySame(fragmentVector.Angle, Math.PI / 2) && !MathEx.AreApproximatelySame(fragmentVector.Angle, 0))
					{
						metaHorizontal.IsBottomRaked = true;
						var panels = _metadata.Panels.Where(p => p.Horizontals.Contains(metaHorizontal));
						foreach (var panel in panels)
							panel.RakeCommandIndexes.Add(metaHorizontal.Number);
					}
					var sillFragment = new MetaHorizontalFragment(shapedRegion, fragmentVector, metaHorizontal, _metadata, sillAssembly.Type.ToString());

					// A continuous sill whose reveal equals the full profile needs only the
					// visible fragment; a smaller reveal also gets a hidden fragment starting from
					// the raised points.
					if (_framingSystem.HasContinuousSill && revealProfile == sillAssembly.Profile)
					{
						// only create this fragment if the reveal is zero (so, NOT continuous)
						metaHorizontal.BackMemberFragments.Add(sillFragment);
					}
					else if (_framingSystem.HasContinuousSill)
					{
						//add our new horizontal in the revealed fragments list
						metaHorizontal.BackMemberRevealedFragments.Add(sillFragment);
						// if it is zero, we still require a concealed fragment to prevent issues later with bended framing members
						CreateHiddenSillFragments(leftNewPoint, rightNewPoint, prevVector, nextVector, sillAssembly, metaHorizontal);
					}
					else
					{
						metaHorizontal.BackMemberFragments.Add(sillFragment);
					}
				}
				else
				{
					// A zero-depth sill becomes a fragment built directly from the two bottom
					// points; any other depth is fully concealed below the line.
					if (sillAssembly.Profile == 0)
					{
						var fragment = new MetaHorizontalFragment(sillAssembly, new List<Point3D>() { leftStartingPoint, rightStartingPoint }, new Vector3D(leftStartingPoint, rightStartingPoint), metaHorizontal, _metadata, sillAssembly.Type.ToString() + " hidden sill");
						metaHorizontal.BackMemberFragments.Add(fragment);
					}
					else
						CreateHiddenSillFragments(leftStartingPoint, rightStartingPoint, prevVector, nextVector, sillAssembly, metaHorizontal);
				}
			}
			// The Y limits are refreshed once every segment of the sill has its fragments.
			SetMetaHorizontalYMinMaxValues(metaHorizontal);
		}

		/// <summary>
		/// Draws bottom horizontal plus 1/2 depth of profile because the assembly is concealed
		/// </summary>
		/// <param name="leftStartingPoint"></param>
		/// <param name="rightStartingPoint"></param>
		/// <param name="assembly"></param>
		private void CreateHiddenSillFragments(Point3D leftStartingPoint, Point3D rightStartingPoint, Vector3D prevVector, Vector3D nextVector, AssemblyBaseWithProfile assembly, MetaHorizontal metaHorizontal)
		{
			// The hidden sill runs from the given line down by the full profile depth; open ends
			// move along the π/2 axis by a negative shift, which is straight down.
			Vector3D vector = new Vector3D(leftStartingPoint, rightStartingPoint);
			var leftNewStartingPoint = (Point3D)(leftStartingPoint.Clone());
			var rightNewStartingPoint = (Point3D)(rightStartingPoint.Clone());
			var leftNewFinishingPoint = (Point3D)(leftNewStartingPoint.Clone());
			var rightNewFinishingPoint = (Point3D)(rightNewStartingPoint.Clone());
			var profile = assembly.Profile;
			var verticalShiftLength = NortetroHelpers.GetVerticalShiftLengthFromVector(profile, vector.Angle);
			if (prevVector != null)
			{
				NortetroHelpers.TransformPointDownFromTwoVectors(profile, prevVector, vector, leftNewFinishingPoint);
			}
			else
			{
				NortetroHelpers.TransformPointOnAngleAxis(Math.PI / 2, -verticalShiftLength, leftNewFinishingPoint);
			}
			if (nextVector != null)
			{
				NortetroHelpers.TransformPointDownFromTwoVectors(profile, vector, nextVector, rightNewFinishingPoint);
			}
			else
			{
				NortetroHelpers.TransformPointOnAngleAxis(Math.PI / 2, -verticalShiftLength, rightNewFinishingPoint);
			}
			// The lowered points come first in the outline, so the region spans from the lower
			// edge up to the given line.
			var pointList = CreateListOfFragmentPoints(leftNewFinishingPoint, rightNewFinishingPoint, leftNewStartingPoint, rightNewStartingPoint);
			var region = new Region(new LinearPath(pointList));
			var concealedRegion = ShapeFragmentIfIntersectsVerticals(region, metaHorizontal);
			var fragment = new MetaHorizontalFragment(concealedRegion, vector, metaHorizontal, _metadata, assembly.Type.ToString() + " hidden sill");
			// Unlike the hidden head, this always adds a fragment and sets FragmentsAreConcealed,
			// whatever number of points the outline has.
			metaHorizontal.BackMemberFragments.Add(fragment);
			metaHorizontal.FragmentsAreConcealed = true;
		}
		//end helper methods//

		//main//

		private void CreateIntermediateHorizontals()
		{
			// Only the commands returned by validation are placed here.
			var commands = ValidateAndReturnHorizontalCommands(_elevation, _metadata);
			foreach (HorizontalCommand command in commands)
			{
				// The first listed panel, or panel 1 when none is listed, is the panel used to
				// pick the command's horizontal assembly.
				var firstValue = (command.Panels)?.FirstOrDefault() ?? 1;
				// The framing system check runs per command, so with no commands no exception is
				// raised.
				if (_framingSystem == null)
				{
					throw new MetadataException("Expected _framingSystem to be set.");
				}
				var defaultHorizontalAssembly = _sharedNortetro.GetHorizontalAssemblyOrDefault(_framingSystem, _elevation, AssemblyType.Horizontal, _metadata, firstValue, command.AssemblyId);

				// A horizontal with a zero profile has no depth and is skipped.
				if (defaultHorizontalAssembly.Profile != 0)
				{
					// For structural silicone glazing, the strip height is the silicone width
					// instead of the profile depth.
					double defaultHorizontalHeight = (defaultHorizontalAssembly.IsSsg) ? defaultHorizontalAssembly.SiliconeWidth : defaultHorizontalAssembly.Profile;
					if (command.IsContinuous)
					{
						AddContinuousHorizontals(command, defaultHorizontalHeight);
					}
					else
					{
						// command.Panels is read only when AddToAllPanels is false, thanks to the
						// short-circuiting OR.
						var possiblePanels = _metadata.Panels
													  .Where(p => command.AddToAllPanels || command.Panels.Contains(p.Number))
													  .ToList();

						foreach (var metaPanel in possiblePanels)
						{
							// Panels of zero width cannot hold a horizontal and are skipped.
							if (metaPanel.Width != 0)
							{
								//creates the correct points to make the line path (and makes sure the Y has no fractions of a millimeter)
								double yPosition = MathEx.RoundTo32nd(command.Y, isMetric);
								// The Y is rounded to a 32nd, with isMetric deciding the units,
								// only for the intersection test. AddHorizontalIfClear runs only
								// when the strip crosses the panel, and a null result means the
								// horizontal could not be placed.
								if (HorizontalStripIntersectsPanel(metaPanel, yPosition, defaultHorizontalHeight) && AddHorizontalIfClear(command, metaPanel, defaultHorizontalAssembly) == null)
								{
									//if we can't add this horizontal, remove it from the nortetro so it doesn't go into the DXF
									command.IsNotInDrawing = true;
									// A command that fails on several panels is recorded in
									// InvalidCommands only once.
									if (!_metadata.InvalidCommands.Contains(command))
										_metadata.InvalidCommands.Add(command);
								}
							}
						}
					}
				}
			}
		}
	}
}
