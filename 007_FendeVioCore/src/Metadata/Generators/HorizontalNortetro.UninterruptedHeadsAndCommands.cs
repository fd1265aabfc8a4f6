/*
 * Reshapes an elevation's panel and horizontal metadata while horizontals are generated. It merges
 * head horizontals across verticals whose assembly does not interrupt the head, sorts each panel's
 * horizontals, applies alternate intermediate assemblies from update commands, builds back-member
 * runs, drops intermediate horizontals that miss raked or arched panel regions, and sorts
 * horizontal commands into valid and invalid. Horizontals are linked through HorizontalGroupId: a
 * merge gives its head horizontals one group id and puts one shared object into every panel of the
 * group. The alternate and run steps then act on a whole group at once. Every method reads or
 * changes the shared _metadata, _framingSystem and _elevation fields.
 */
using devDept.Eyeshot.Entities;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;
using devDept.Geometry;
using MongoDB.Bson;

namespace FendeVio.Core.Metadata.Generators;

public partial class HorizontalNortetro {

	private void MergeHeadHorizontalsWhereVerticalDoesNotInterruptHead() {
		if(_framingSystem == null) {
			return;
		}

		// The query is deferred, so it is enumerated again for each Contains call in the loop
		// below.
		IEnumerable<string> verticalAssembliesThatShouldNotInterruptHead = _framingSystem.Assemblies.OfType<VerticalAssembly>().Where(a => a.DoesNotInterruptHead).Select(a => a.Id);
		foreach(MetaVertical vertical in _metadata.Verticals.Where(v => verticalAssembliesThatShouldNotInterruptHead.Contains(v.Assembly?.Id))) {
			MetaPanel? leftPanel = vertical.GetLeftPanel(_metadata);
			MetaPanel rightPanel = vertical.GetRightPanel(_metadata);
			if(leftPanel == null || rightPanel == null) {
				continue;
			}
			List<MetaPanel> panelsToMerge = new() { leftPanel, rightPanel };
			List<MetaVertical> verticalsToShorten = new() { vertical };
			// A true result means a head was extended instead of merged. A false result can leave
			// panelsToMerge with three panels, and the merge then spans all of them.
			if(LeftOrRightPanelIsZeroWidthCase(vertical, leftPanel, rightPanel, panelsToMerge, verticalsToShorten)) {
				continue;
			}

			// Heads count as equal when their top Y values are approximately the same, or when
			// both panels carry the same rake command index.
			bool sameHeadProfile = leftPanel.TopY.AreApproximatelySame(rightPanel.TopY);
			bool sharesRakeCommand = leftPanel.RakeCommandIndexes.Any(i => rightPanel.RakeCommandIndexes.Contains(i));
			bool headProfilesEqual = sameHeadProfile || sharesRakeCommand;

			// When the heads differ there is no merge. The higher head is extended across the
			// vertical toward the lower side, unless wall jambs interrupt the head.
			if(!headProfilesEqual && rightPanel.TopY < leftPanel.TopY) {
				if(!_framingSystem.WallJambsInterruptHead) {
					AdjustmentNortetro.ExtendHorizontalRight(vertical, leftPanel.GetHorizontalRepresentingHead(), _metadata);
				}
				continue;
			}
			if(!headProfilesEqual && rightPanel.TopY > leftPanel.TopY) {
				if(!_framingSystem.WallJambsInterruptHead) {
					AdjustmentNortetro.ExtendHorizontalLeft(vertical, rightPanel.GetHorizontalRepresentingHead(), _metadata);
				}
				continue;
			}

			// Head and rake horizontals are taken in panel order, so the first and last items
			// bound the merged span.
			List<MetaHorizontal> mergeHorizontals = panelsToMerge.SelectMany(p => p.Horizontals).Where(h => h.IsEffectiveHead || h.IsRake).ToList();
			if(mergeHorizontals.Count == 0) {
				continue;
			}

			IfContainsTransomHeadSetAssemblyForEach(mergeHorizontals);
			MetaHorizontal firstHorizontal = mergeHorizontals.First();
			MetaHorizontal lastHorizontal = mergeHorizontals.Last();
			// An existing group id is reused; otherwise a new ObjectId string is made. Only the
			// first and last horizontals are tagged here, so a panel counts as merged only if one
			// of its horizontals carries this id.
			string horizontalGroupId = firstHorizontal.HorizontalGroupId ??= (firstHorizontal.HorizontalGroupId = ObjectId.GenerateNewId().ToString());
			lastHorizontal.HorizontalGroupId = horizontalGroupId;
			IEnumerable<MetaPanel> panelsNotInMerge = _metadata.Panels.Where(p => !p.Horizontals.Any(h => h.HorizontalGroupId == horizontalGroupId));
			List<Point3D> points = new();
			Point3D? firstBackMemberLeft, lastBackMemberRight;
			// The left end comes from the first revealed fragment if there is one. A continuous
			// head whose receptor profile differs from its vertical trim uses the last left point;
			// every other case uses the first.
			if(firstHorizontal.BackMemberRevealedFragments.Count > 0) {
				firstBackMemberLeft = firstHorizontal.BackMemberRevealedFragments.FirstOrDefault().LeftPoints.FirstOrDefault();
			}
			else if(_framingSystem.HasContinuousHead && _metadata.HeadReceptor?.Profile != _metadata.HeadReceptor?.VerticalTrim) {
				firstBackMemberLeft = firstHorizontal.BackMemberFragments.FirstOrDefault().LeftPoints.LastOrDefault();
			}
			else {
				firstBackMemberLeft = firstHorizontal.BackMemberFragments.FirstOrDefault().LeftPoints.FirstOrDefault();
			}
			if(lastHorizontal.BackMemberRevealedFragments.Count > 0) {
				lastBackMemberRight = lastHorizontal.BackMemberRevealedFragments.LastOrDefault().RightPoints.FirstOrDefault();
			}
			else if(_framingSystem.HasContinuousHead && _metadata.HeadReceptor?.Profile != _metadata.HeadReceptor?.VerticalTrim) {
				lastBackMemberRight = lastHorizontal.BackMemberFragments.LastOrDefault().RightPoints.LastOrDefault();
			}
			else {
				lastBackMemberRight = lastHorizontal.BackMemberFragments.LastOrDefault().RightPoints.FirstOrDefault();
			}

			// Adding right before left does no harm, because the list is sorted by X below.
			if(lastBackMemberRight != null) {
				points.Add(lastBackMemberRight);
			}
			if(firstBackMemberLeft != null) {
				points.Add(firstBackMemberLeft);
			}

			foreach(MetaPanel panel in panelsNotInMerge) {
				points.AddRange(panel.RegionMinusReceptors.GetTopBottomPoints().Item1);
			}

			points = points.OrderBy(p => p.X).ToList();
			NortetroHelpers.RemoveIntermediatePointsWithSameVector(points);
			// Removes the next point when it matches the current one in X and Y. The i-- keeps the
			// same current point for the next pass, so a run of three equal points, such as (0,10)
			// three times, collapses to one.
			for(int i = 0; i < points.Count; i++) {
				Point3D current = points[i];
				Point3D? next = i + 1 < points.Count ? points[i + 1] : null;
				if(next != null && current.X.AreApproximatelySame(next.X) && current.Y.AreApproximatelySame(next.Y)) {
					points.RemoveAt(i + 1);
					i--;
				}
			}

			// FindIndex below cannot return -1, because this filter keeps only panels that hold a
			// horizontal with the group id.
			IEnumerable<MetaPanel> panelsInMerge = _metadata.Panels.Where(p => p.Horizontals.Any(h => h.HorizontalGroupId == horizontalGroupId));
			// The first horizontal becomes the merged head. Its fragments are cleared and rebuilt
			// from the outline points, and it now spans from its start panel's X to the last merge
			// panel.
			firstHorizontal.HasMerge = true;
			firstHorizontal.BackMemberFragments = new List<MetaHorizontalFragment>();
			firstHorizontal.BackMemberRevealedFragments = new List<MetaHorizontalFragment>();
			firstHorizontal.X = firstHorizontal.StartPanel.X;
			firstHorizontal.EndPanel = panelsToMerge.Last();
			CreateHeadFragments(points, firstHorizontal);
			// Each merged panel gets the same object, so a later change to the head shows in all
			// of them.
			foreach(MetaPanel panel in panelsInMerge) {
				int indexToReplace = panel.Horizontals.FindIndex(h => h.HorizontalGroupId == horizontalGroupId);
				panel.Horizontals[indexToReplace] = firstHorizontal;
			}
			// This also shortens the neighbouring verticals that the zero-width case added.
			foreach(MetaHorizontalFragment fragment in firstHorizontal.BackMemberFragments) {
				AdjustmentNortetro.ShortenVerticals(verticalsToShorten, fragment, _metadata, AssemblyType.HorizontalBackMember, false);
			}
		}
	}

	/// <summary>
	/// By the numbering used here, panel n sits between verticals n-1 and n. The result is false
	/// when the panels were widened for merging or nothing applies, for example a left jamb with
	/// WallJambsInterruptHead off.
	/// </summary>
	private bool LeftOrRightPanelIsZeroWidthCase(MetaVertical vertical, MetaPanel leftPanel, MetaPanel rightPanel, List<MetaPanel> panelsToMerge, List<MetaVertical> verticalsToShorten) {
		bool shouldShortenRightHorizontal = false;
		if(leftPanel.Width == 0) {
			MetaVertical? leftWallVertical = _metadata.Verticals.FirstOrDefault(v => v.VerticalNumber == leftPanel.Number - 1);
			MetaPanel? leftPanelOfLeftVertical = leftWallVertical?.GetLeftPanel(_metadata);
			if(leftPanelOfLeftVertical != null && leftWallVertical?.Assembly is VerticalAssembly { DoesNotInterruptHead: true }) {
				panelsToMerge.Insert(0, leftPanelOfLeftVertical);
				verticalsToShorten.Add(leftWallVertical);
			}
			else if(leftWallVertical?.Assembly?.Type != AssemblyType.VerticalLeftJamb || _framingSystem.WallJambsInterruptHead) {
				// The adjacent vertical either interrupts the head or has no panel beyond it, so
				// the other panel's head is extended over the zero-width panel instead of merged.
				AdjustmentNortetro.ExtendHorizontalLeft(vertical, rightPanel.GetHorizontalRepresentingHead(), _metadata);
				shouldShortenRightHorizontal = true;
			}
		}
		else if(rightPanel.Width == 0) {
			MetaVertical? rightWallVertical = _metadata.Verticals.FirstOrDefault(v => v.VerticalNumber == rightPanel.Number);
			MetaPanel? rightPanelOfRightVertical = rightWallVertical?.GetRightPanel(_metadata);
			if(rightPanelOfRightVertical != null && rightWallVertical?.Assembly is VerticalAssembly { DoesNotInterruptHead: true }) {
				panelsToMerge.Add(rightPanelOfRightVertical);
				verticalsToShorten.Add(rightWallVertical);
			}
			else if(rightWallVertical?.Assembly?.Type != AssemblyType.VerticalRightJamb || _framingSystem.WallJambsInterruptHead) {
				AdjustmentNortetro.ExtendHorizontalRight(vertical, leftPanel.GetHorizontalRepresentingHead(), _metadata);
				shouldShortenRightHorizontal = true;
			}
		}

		return shouldShortenRightHorizontal;
	}

	/// <summary>
	/// Sorts by ascending Y, then moves the first effective head to the end. For example, Y values
	/// 0, 50 (head) and 80 become 0, 80, 50.
	/// </summary>
	private void SortHorizontals() {
		foreach(MetaPanel panel in _metadata.Panels) {
			List<MetaHorizontal> horizontals = panel.Horizontals;
			panel.Horizontals.Sort((h1, h2) => h1.Y.CompareTo(h2.Y));
			MetaHorizontal? head = panel.Horizontals.FirstOrDefault(h => h.IsEffectiveHead);
			
			// Move head to end of list.
			if(head != null && horizontals.IndexOf(head) != horizontals.Count - 1) {
				horizontals.RemoveAt(horizontals.IndexOf(head));
				// Inserting at Count appends. horizontals is the same list as panel.Horizontals.
				horizontals.Insert(horizontals.Count, head);
			}
		}
	}

	private void SetIntermediateHorizontalAlternates() {
		IEnumerable<UpdateAssemblyCommand>? alternateCommands = _elevation.Commands.OfType<UpdateAssemblyCommand>()?.Where(c => c.Type == AssemblyType.HorizontalIntermediate);
		foreach(UpdateAssemblyCommand command in alternateCommands) {
			if(command.HorizontalIndex.HasValue) {
				MetaPanel? commandPanel = _metadata.Panels.FirstOrDefault(p => p.Number == command.MetaColumnNumber);
				if(commandPanel != null) {
					int horizontalIndex = command.HorizontalIndex.Value;
					// The index must not point at the last horizontal, which after sorting is the
					// head when the panel has one. With three horizontals, indexes 0 and 1 pass
					// and index 2 is skipped.
					if(commandPanel.Horizontals.Count > horizontalIndex + 1) {
						MetaHorizontal horizontal = commandPanel.Horizontals[horizontalIndex];
						// Every horizontal sharing the group id gets the alternate, so a merged or
						// continuous run changes as a whole.
						IEnumerable<MetaHorizontal> linkedHorizontals = _metadata.Panels.SelectMany(p => p.Horizontals).Where(h => h.HorizontalGroupId == horizontal.HorizontalGroupId);
						FramingSystemAssembly? intermediateAlternate = _framingSystem.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.HorizontalIntermediate && a.Id == command.AssemblyId);
						if(intermediateAlternate != null) {
							foreach(MetaHorizontal linkedHorizontal in linkedHorizontals) {
								linkedHorizontal.Assembly = intermediateAlternate;
								linkedHorizontal.IsAlternated = true;
							}
						}
					}
				}
			}
		}
	}

	private void CreateBackMemberRuns() {
		// Horizontals shared across panels are updated once per group id rather than once per
		// panel.
		List<MetaHorizontal> uniqueHorizontalsByGroupId = _metadata.Panels.SelectMany(p => p.Horizontals).GroupBy(h => h.HorizontalGroupId).Select(g => g.First()).ToList();
		foreach(MetaHorizontal horizontal in uniqueHorizontalsByGroupId) {
			UpdateBackMemberRun(horizontal, _metadata);
		}
	}

	private void ClearIntermediateHorizontalsFloatingInRakedSpace() {
		if(_elevation.IsPunchOpening) {
			return;
		}

		// Without an arch or a raked panel, no intermediate horizontal can sit outside its panel's
		// region.
		if(_metadata.Arch == null && !_metadata.Panels.Any(p => p.IsRaked)) {
			return;
		}

		foreach(MetaPanel panel in _metadata.Panels) {
			List<MetaHorizontal> floatHorizontals = new();
			foreach(MetaHorizontal horizontal in panel.Horizontals.Where(h => h.Assembly.Type == AssemblyType.HorizontalIntermediate)) {
				if(horizontal.BackMemberFragments.Count == 1) {
					if(!RegionsIntersect(panel.Region, horizontal.BackMemberFragments.First().Region)) {
						floatHorizontals.Add(horizontal);
					}
				}
				else if(horizontal.BackMemberFragments.Count > 1) {
					// Fragments are unioned one after another, keeping the first piece of each
					// result. Each fragment is also tested on its own below, so a piece dropped
					// here is still checked.
					Region backMemberInfluence = horizontal.BackMemberFragments.First().Region;
					for(int i = 1; i < horizontal.BackMemberFragments.Count; i++) {
						MetaHorizontalFragment fragment = horizontal.BackMemberFragments[i];
						Region[] difference = Region.Union(backMemberInfluence, fragment.Region);
						if(difference.Length > 0) {
							backMemberInfluence = difference[0];
						}
					}
					if(!RegionsIntersect(panel.Region, backMemberInfluence) && !horizontal.BackMemberFragments.Any(f => RegionsIntersect(panel.Region, f.Region))) {
						floatHorizontals.Add(horizontal);
					}
				}
			}

			// Removal waits until the scan ends, because changing panel.Horizontals while the
			// Where query enumerates it would throw.
			foreach(MetaHorizontal floatHorizontal in floatHorizontals) {
				panel.Horizontals.Remove(floatHorizontal);
			}
		}
	}

	/// <summary>
	/// Returns, in command order, the commands that pass every check. Each failed command is added
	/// to InvalidCommands and flagged IsNotInDrawing; a command already flagged is only added.
	/// </summary>
	private List<HorizontalCommand> ValidateAndReturnHorizontalCommands(Elevation elevation, ElevationMetadata metadata) {
		List<HorizontalCommand> horizontalCommands = new();
		foreach(HorizontalCommand command in elevation.Commands.OfType<HorizontalCommand>()) {
			if(command.IsNotInDrawing) {
				metadata.InvalidCommands.Add(command);
				continue;
			}
			// A command with no panels is checked against panel 1's intermediate assembly.
			int panelNumber = command.Panels?.FirstOrDefault() ?? 1;
			if(_framingSystem == null || _sharedNortetro.GetHorizontalAssemblyOrDefault(_framingSystem, _elevation, AssemblyType.HorizontalIntermediate, _metadata, panelNumber, command.AssemblyId).Profile == 0) {
				command.IsNotInDrawing = true;
				metadata.InvalidCommands.Add(command);
				continue;
			}
			// Valid Y runs from 0 to ActualRoughOpeningHeight inclusive.
			if(command.Y < 0 || command.Y > _metadata.ActualRoughOpeningHeight) {
				command.IsNotInDrawing = true;
				metadata.InvalidCommands.Add(command);
				continue;
			}
			if(command.Panels != null) {
				if(command.Panels.Any(p => p > elevation.NumberOfPanels || p < 1)) {
					command.IsNotInDrawing = true;
					metadata.InvalidCommands.Add(command);
					continue;
				}
			}
			if(command.IsContinuous) {
				// The || binds before ?:, so all metadata panels are used when AddToAllPanels is
				// set or Panels is null. The command fails if that set is empty, for example an
				// empty Panels list.
				if(!(command.AddToAllPanels || command.Panels == null ? _metadata.Panels.Select(p => p.Number).ToArray() : command.Panels.ToArray()).Any()) {
					command.IsNotInDrawing = true;
					metadata.InvalidCommands.Add(command);
					continue;
				}
			}
			horizontalCommands.Add(command);
		}
		return horizontalCommands;
	}
}
