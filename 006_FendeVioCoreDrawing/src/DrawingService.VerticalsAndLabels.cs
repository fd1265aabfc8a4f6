/*
 * Turns elevation metadata into Eyeshot entities and appends them to a list supplied by the
 * caller: glass size and location labels, framing verticals, sill and head receptors, panel
 * numbers, adaptors, glazing stops and entrance descriptions. Each method reads metadata together
 * with the isMetric flag and _settings, builds LinearPath, Text or MultilineText objects, assigns
 * a layer name, and may apply a style or attach the source metadata as EntityData. Verticals are
 * split between two methods by their IsExcluded and IsAlternated flags, and both build the same
 * geometry. DrawEntranceDescriptions clears and refills _entranceDescriptionBounds on every call,
 * so that collection reflects only the most recent call.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Metadata;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using Math = System.Math;

namespace FendeVio.Core.Drawing
{
	public partial class DrawingService
	{
		/// <summary>
		/// Draws dimension label ABOVE each glass lite
		/// Adds format for rounded dim height - white or amber color
		/// </summary>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <param name="entities"></param>
		/// <param name="textStart"></param>
		/// <param name="dimensionLabelY"></param>
		private void WidthAndHeightDimensionLabel(double width,
			double height,
			IList<Entity> entities,
			double textStart,
			double dimensionLabelY,
			bool isOverriden)
		{
			// The precision is always requested with isMetric false. In metric, the rounding below
			// uses precision 1 in place of this value.
			var glassLabelPrecision = DimensionDisplayRounding.GetGlassLabelPrecision(_settings.DimensionRounding, isMetric: false, applyToGlassLites: _settings.ApplyDimensionRoundingToGlassLites);

			// Each dimension is rounded twice: first with precision 6, then with the label
			// precision. The result is used for the label text, for the wrap width and for the
			// rounding check below.
			double preciseWidth = MathEx.RoundToPrecision(MathEx.RoundToPrecision(width, 6), isMetric ? 1 : glassLabelPrecision);
			double preciseHeight = MathEx.RoundToPrecision(MathEx.RoundToPrecision(height, 6), isMetric ? 1 : glassLabelPrecision);

			string sWidth = FormatLengthForLabel(preciseWidth);
			string sHeight = FormatLengthForLabel(preciseHeight);

			string formatted = sWidth + " X " + sHeight;
			string formattedTall = sWidth + " \r\n X \r\n " + sHeight;

			string text;
			// text width is a guess at how much space/text is available
			if (preciseWidth < 20)
			{
				text = formattedTall;
			}
			else
			{
				text = formatted;
			}

			// The wrap width is the lite's own rounded width, so wrapping keeps the label within
			// the lite. The last two arguments are the text height and the line spacing.
			var sizeLabel = new MultilineText(textStart, dimensionLabelY,
				text,
				preciseWidth, ScaleText(2), ScaleText(3));
			sizeLabel.Wrap = true;
			// The label's bottom centre sits on (textStart, dimensionLabelY), so the text grows
			// upward from that point.
			sizeLabel.Alignment = Text.alignmentType.BottomCenter;
			sizeLabel.LayerName = "WBP_GlassDimensions";

			// These reference values use precision 4. In imperial, the label counts as rounded
			// when either displayed value differs from its precision-4 value. If the label
			// precision is also 4, they match and rounded stays false.
			double widthForFraction = MathEx.RoundToPrecision(MathEx.RoundToPrecision(width, 6), isMetric ? 1 : 4);
			double heightForFraction = MathEx.RoundToPrecision(MathEx.RoundToPrecision(height, 6), isMetric ? 4 : 4);
			bool rounded = false;
			if ((!isMetric) && (!MathEx.AreApproximatelySame(preciseWidth, widthForFraction) || !MathEx.AreApproximatelySame(preciseHeight, heightForFraction)))
				rounded = true;
			// Coloring by entity makes RoundedOrOverriddenSizeColor take precedence over the layer
			// color. This happens for overridden sizes in any unit system, but for rounded sizes
			// only in imperial.
			if (isOverriden | rounded)
			{
				sizeLabel.ColorMethod = colorMethodType.byEntity;
				sizeLabel.Color = RoundedOrOverriddenSizeColor;
			}

			entities.Add(sizeLabel);
		}

		/// <summary>
		/// Draws the middle location label under a given glass lite, takes a leter length as not
		/// to recalculate each time. Must draw after the ssg have "stopped-off"
		/// </summary>
		/// <param name="lite"></param>
		/// <param name="labelX"></param>
		/// <param name="labelY"></param>
		/// <param name="letterLength"></param>
		/// <param name="entities"></param>
		private void AddLocationLabel(MetaLite lite, double labelX, double labelY, double letterLength, IList<Entity> entities)
		{
			// draw location text below each lite
			string t = lite.LocationLabel ?? string.Empty;
			double dimY = DIMENSION_TEXT_HEIGHT;
			// This is half the estimated text width. Subtracting it from labelX roughly centres
			// the text, for example 4 letters at letterLength 2 start 4 units left of labelX. A
			// null label draws an empty text at labelX.
			double textLength = (double)(t.Length * letterLength) / 2;
			double tx = labelX;
			// The text is raised by one DIMENSION_TEXT_HEIGHT above labelY.
			double ty = labelY + dimY;

			var textle = new Text(tx - textLength, ty, t, ScaleText(3));
			textle.LayerName = "WBP_GlassLocations";
			entities.Add(textle);
		}

		/// <summary>
		/// Draws framing verticals
		/// </summary>
		/// <param name="entities"></param>
		/// <param name="metadata"></param>
		private void DrawVerticals(IList<Entity> entities, ElevationMetadata metadata)
		{
			// Only verticals that are neither excluded nor alternated are drawn here.
			// AlternateOrExlcudedVerticalFragments draws the others.
			foreach (MetaVertical mv in metadata.Verticals.Where(v => !v.IsExcluded && !v.IsAlternated))
			{
				// When BackMemberRuns is set, every fragment with bottom points is drawn from its
				// own geometry. Otherwise only the first fragment is used, and its outline is
				// rebuilt from its points below.
				if (mv.BackMemberRuns != null)
				{
					foreach (var fragment in mv.BackMemberFragments)
					{
						if (fragment.BottomPoints.Count == 0)
						{
							continue;
						}

						// When the fragment has a region, its outline is drawn; otherwise the
						// fragment path is used.
						LinearPath vertical = fragment.Region == null ? fragment.Path : new LinearPath(fragment.Region!.GetOutline());
						// With no Region, the fragment's own Path object is added, so the layer,
						// data and styles set here change that object in the metadata. EntityData
						// links the entity back to its MetaVertical.
						vertical.EntityData = mv;

						var assembly = mv.Assembly as VerticalAssembly;
						// The back-member layer is chosen when the framing system has face covers
						// or pressure plates, or when the assembly is SSG. Otherwise the frame
						// layer is used.
						if (metadata.FramingSystem?.HasFaceCovers == true
							|| metadata.FramingSystem?.HasPressurePlates == true
							|| assembly?.IsSsg == true)
						{
							vertical.LayerName = "WBP_BackMember";
						}
						else
						{
							vertical.LayerName = "WBP_Frame";
						}

						if (mv.IsAlternated)
						{
							ApplyAlternateStyle(vertical);
						}

						if (mv.IsExcluded)
						{
							ApplyExcludeStyle(vertical);
						}

						entities.Add(vertical);
					}

					continue;
				}

				// Fallback path: the outline is built from the first fragment alone. Z is dropped,
				// because each point is recreated from X and Y only.
				MetaVerticalFragment? firstFragment = mv.BackMemberFragments.FirstOrDefault();
				if (firstFragment == null || firstFragment.BottomPoints.Count == 0)
				{
					continue;
				}
				var bottomList = new List<Point3D>();
				var bottomPoints = new List<Point3D>();
				var topPoints = new List<Point3D>();
				foreach (var bottomPoint in firstFragment.BottomPoints)
				{
					bottomPoints.Add(new Point3D(bottomPoint.X, bottomPoint.Y));
				}

				foreach (var topPoint in firstFragment.TopPoints)
				{
					topPoints.Add(new Point3D(topPoint.X, topPoint.Y));
				}
				bottomList.AddRange(bottomPoints);
				// Top points are appended right to left after the bottom points. For example,
				// bottom (0,0),(2,0) and top (0,10),(2,10) give (0,0),(2,0),(2,10),(0,10).
				bottomList.AddRange(topPoints.OrderByDescending(tp => tp.X));
				// Repeating the first bottom point closes the polygon. BottomPoints was checked as
				// non-empty above, so index 0 exists.
				bottomList.Add(new Point3D(bottomPoints[0].X, bottomPoints[0].Y));
				var verticalPath = new LinearPath(
					[.. ClonePoints(bottomList)]);
				// Unlike the per-fragment branch, this layer choice does not look at the
				// assembly's IsSsg flag.
				verticalPath.LayerName = metadata.FramingSystem?.HasFaceCovers == true
					|| metadata.FramingSystem?.HasPressurePlates == true
					? "WBP_BackMember" : "WBP_Frame";
				verticalPath.EntityData = mv;


				if (mv.IsAlternated)
				{
					ApplyAlternateStyle(verticalPath);
				}

				if (mv.IsExcluded)
				{
					ApplyExcludeStyle(verticalPath);
				}

				entities.Add(verticalPath);
			}
		}

		/// <summary>
		/// Draws alternated or excluded framing verticals
		/// </summary>
		/// <param name="entities"></param>
		/// <param name="metadata"></param>
		private void AlternateOrExlcudedVerticalFragments(
			List<Entity> entities,
			ElevationMetadata metadata)
		{
			// add back members of framing
			foreach (MetaVertical mv in metadata.Verticals.Where(v => v.IsExcluded || v.IsAlternated))
			{
				// The geometry and layer rules are the same as in DrawVerticals, but only excluded
				// or alternated verticals reach this point. Here the alternate and exclude styles
				// are applied, and a vertical with both flags gets both styles.
				if (mv.BackMemberRuns != null)
				{
					foreach (var fragment in mv.BackMemberFragments)
					{
						if (fragment.BottomPoints.Count == 0)
						{
							continue;
						}

						// The region outline is preferred; otherwise the fragment's own Path
						// object is reused and modified.
						LinearPath vertical = fragment.Region == null ? fragment.Path : new LinearPath(fragment.Region.GetOutline());
						vertical.EntityData = mv;

						var assembly = mv.Assembly as VerticalAssembly;
						if (metadata.FramingSystem?.HasFaceCovers == true
							|| metadata.FramingSystem?.HasPressurePlates == true
							|| assembly?.IsSsg == true)
						{
							vertical.LayerName = "WBP_BackMember";
						}
						else
						{
							vertical.LayerName = "WBP_Frame";
						}

						if (mv.IsAlternated)
						{
							ApplyAlternateStyle(vertical);
						}

						if (mv.IsExcluded)
						{
							ApplyExcludeStyle(vertical);
						}

						entities.Add(vertical);
					}

					continue;
				}

				MetaVerticalFragment? firstFragment = mv.BackMemberFragments.FirstOrDefault();
				if (firstFragment == null || firstFragment.BottomPoints.Count == 0)
				{
					continue;
				}
				var bottomList = new List<Point3D>();
				var bottomPoints = new List<Point3D>();
				var topPoints = new List<Point3D>();
				foreach (var bottomPoint in firstFragment.BottomPoints)
				{
					bottomPoints.Add(new Point3D(bottomPoint.X, bottomPoint.Y));
				}

				foreach (var topPoint in firstFragment.TopPoints)
				{
					topPoints.Add(new Point3D(topPoint.X, topPoint.Y));
				}
				bottomList.AddRange(bottomPoints);
				bottomList.AddRange(topPoints.OrderByDescending(tp => tp.X));
				// This closes the outline back to the first bottom point, which exists because the
				// bottom point list was checked as non-empty.
				bottomList.Add(new Point3D(bottomPoints[0].X, bottomPoints[0].Y));
				var verticalPath = new LinearPath(
					[.. ClonePoints(bottomList)]);
				verticalPath.LayerName = metadata.FramingSystem?.HasFaceCovers == true
					|| metadata.FramingSystem?.HasPressurePlates == true
					? "WBP_BackMember" : "WBP_Frame";
				verticalPath.EntityData = mv;


				if (mv.IsAlternated)
				{
					ApplyAlternateStyle(verticalPath);
				}

				if (mv.IsExcluded)
				{
					ApplyExcludeStyle(verticalPath);
				}

				entities.Add(verticalPath);
			}
		}

		private void DrawSillReceptor(IList<Entity> entities, ElevationMetadata metadata)
		{
			var sillReceptor = metadata.SillReceptor;
			if (sillReceptor != null)
			{
				DrawReceptor(entities, sillReceptor);
			}
		}

		private void DrawHeadReceptor(IList<Entity> entities, ElevationMetadata metadata)
		{
			var headReceptor = metadata.HeadReceptor;
			if (headReceptor != null)
			{
				DrawReceptor(entities, headReceptor);
			}
		}

		private static void DrawReceptor(IList<Entity> entities, MetaReceptor receptor)
		{
			// Fragments from all receptor runs are flattened into one sequence and drawn in run
			// order.
			var fragments = receptor.ReceptorRuns.SelectMany(r => r.ReceptorFragments);

			foreach (MetaHorizontalFragment fragment in fragments)
			{
				if (fragment.LeftPoints.Count == 0 || fragment.RightPoints.Count == 0)
				{
					// An empty left or right point list skips only this fragment, like the null
					// Region/Path case below.
					continue;
				}

				// This empty path is only a placeholder. It is replaced below, or the fragment is
				// skipped.
				LinearPath horReceptor = new LinearPath(Array.Empty<Point3D>());
				if (fragment.Region != null)
				{
					horReceptor = new LinearPath(fragment.Region.GetOutline());
				}
				else if (fragment.Path != null)
				{
					horReceptor = fragment.Path;
				}
				else
				{
					continue;
				}
				horReceptor.LayerName = "WBP_Receptors";
				// EntityData here is the fragment, not the receptor. The receptor-level
				// IsAlternate flag styles every fragment of that receptor.
				horReceptor.EntityData = fragment;

				if (receptor.IsAlternate)
				{
					ApplyAlternateStyle(horReceptor);
				}

				entities.Add(horReceptor);
			}
		}

		/// <summary>
		/// Draws numbers at the bottom of the panels
		/// </summary>
		/// <param name="entities"></param>
		/// <param name="metadata"></param>
		private void DrawPanelNumbers(IList<Entity> entities, ElevationMetadata metadata)
		{
			// The panel numbers sit at a fixed Y below zero. The metric offset and size are 25.4
			// times the imperial ones.
			double textOffset = isMetric ? -254 : -10;
			double textLength = isMetric ? 127 : 5;
			var panelCount = 0;
			foreach (var p in metadata.Panels)
			{
				// Numbers count up from 1 in the order of metadata.Panels, not from each panel's
				// Number. Each number is centred on its panel's midpoint, p.X plus half the width.
				panelCount++;
				var pnumber = new Text(p.X + p.Width / 2, textOffset, panelCount.ToString(), textLength);
				pnumber.LayerName = "WBP_PanelNumbers";
				pnumber.Alignment = Text.alignmentType.MiddleCenter;
				entities.Add(pnumber);
			}
		}

		/// <summary>
		/// Draws adaptor horizontals at the top and bottom of glass and
		/// vertical adaptors between two panels.
		/// </summary>
		/// <param name="entities"></param>
		/// <param name="metadata"></param>
		private void DrawStopsAndAdapters(List<Entity> entities, ElevationMetadata metadata)
		{
			foreach (MetaGlazing glazing in metadata.Adaptors)
			{
				// Each glazing with an adaptor becomes one two-point line between its adapter
				// points, with Z dropped.
				if (glazing.HasAdaptor)
				{
					Point3D? adapterP1 = glazing.AdapterP1;
					Point3D? adapterP2 = glazing.AdapterP2; 
					if (adapterP1 == null || adapterP2 == null)
					{
						// This should never happen, but it's the type from MetaGlazing that is now checking our
						// hasAdapter value. So, we have to check for null or else the code won't compile.
						throw new NullReferenceException("MetaGlazing adapter points are null but were expected because HasAdaptor is true.");
					}

					LinearPath horAdapter = new LinearPath(new List<Point3D> {
						new Point3D(adapterP1.X, adapterP1.Y),
						new Point3D(adapterP2.X, adapterP2.Y)});
					horAdapter.LayerName = "WBP_Adaptor";
					entities.Add(horAdapter);
				}

			}

			// we need to add vertical adaptors for SSG with mediated edges set to full width
			if (metadata.FramingSystem is not null &&
				metadata.FramingSystem.VerticalSsgAdaptorIsFullWidth)
			{
				// Every vertical, including excluded or alternated ones, gets an SSG adaptor when
				// its assembly is SSG.
				foreach (MetaVertical mv in metadata.Verticals)
				{
					if (mv.Assembly is VerticalAssembly va && va.IsSsg)
					{
						foreach (var run in mv.AdaptorRuns)
						{
							// Each adaptor run becomes a closed rectangle spanning mv.X to mv.X +
							// Profile across the run's two Y values. The fifth point repeats the
							// first to close it.
							LinearPath verAdapter = new LinearPath(new List<Point3D> {
								new Point3D(mv.X, (double)run.Item1),
								new Point3D(mv.X, (double)run.Item2),
								new Point3D(mv.X + mv.Profile, (double)run.Item2),
								new Point3D(mv.X + mv.Profile, (double)run.Item1),
								new Point3D(mv.X, (double)run.Item1)});
							verAdapter.LayerName = "WBP_Adaptor";
							entities.Add(verAdapter);
						}
					}
				}
			}

			foreach (MetaLite lite in metadata.Lites)
			{
				// For each lite, the bottom, top, left and right stops are drawn in that order.
				// Each stop prefers its Region outline over its Path and is skipped when it has
				// neither.
				MetaStop stop = lite.Stops;

				if (stop.HasBottom && stop.BottomFragments != null)
				{
					foreach (MetaHorizontalFragment fragment in stop.BottomFragments)
					{
						LinearPath? botStop = null;
						if (fragment.Region != null)
						{
							botStop = new LinearPath(fragment.Region.GetOutline());
						}
						else if (fragment.Path != null)
						{
							botStop = fragment.Path;
						}

						if (botStop == null)
						{
							continue;
						}

						// A stop on an SSG side goes to the hidden stop layer. EntityData is the
						// lite's MetaStop, not the fragment.
						botStop.LayerName = lite.BottomHorizontalIsSSG ? "WBP_Stop_Hidden" : "WBP_Stop";
						if (stop.IsExcluded) 
						{
							ApplyExcludeStyle(botStop);
						}

						botStop.EntityData = stop;

						entities.Add(botStop);
					}
				}

				if (stop.HasTop && stop.TopFragments.Count > 0)
				{
					foreach (var fragment in stop.TopFragments)
					{
						LinearPath? topStop = null;
						if (fragment.Region != null)
						{
							topStop = new LinearPath(fragment.Region.GetOutline());
						}
						else if (fragment.Path != null)
						{
							topStop = fragment.Path;
						}

						if (topStop == null)
						{
							continue;
						}

						// The top stop uses the same layer rule, based on whether the lite's top
						// horizontal is SSG.
						topStop.LayerName = lite.TopHorizontalIsSSG ? "WBP_Stop_Hidden" : "WBP_Stop";
						if (stop.IsExcluded)
						{
							ApplyExcludeStyle(topStop);
						}

						topStop.EntityData = stop;

						entities.Add(topStop);
					}
				}

				if (stop.HasLeft && stop.LeftFragment != null)
				{
					LinearPath? leftStop = null;
					if (stop.LeftFragment.Region != null)
					{
						leftStop = new LinearPath(stop.LeftFragment.Region.GetOutline());
					}
					else if (stop.LeftFragment.Path != null)
					{
						leftStop = stop.LeftFragment.Path;
					}

					if (leftStop != null)
					{
						// Missing geometry here skips only the left stop; the right stop is still drawn.
						leftStop.LayerName = lite.LeftVerticalIsSSG ? "WBP_Stop_Hidden" : "WBP_Stop";
						if (stop.IsExcluded)
						{
							ApplyExcludeStyle(leftStop);
						}

						leftStop.EntityData = stop;
						entities.Add(leftStop);
					}
				}

				if (stop.HasRight && stop.RightFragment != null)
				{
					LinearPath? rightStop = null;
					if (stop.RightFragment.Region != null)
					{
						rightStop = new LinearPath(stop.RightFragment.Region.GetOutline());
					}
					else if (stop.RightFragment.Path != null)
					{
						rightStop = stop.RightFragment.Path;
					}

					if (rightStop == null)
					{
						// The right stop is the last step for a lite, so this continue skips only
						// the right stop before moving on to the next lite.
						continue;
					}

					rightStop.LayerName = lite.RightVerticalIsSSG ? "WBP_Stop_Hidden" : "WBP_Stop";
					if (stop.IsExcluded)
					{
						ApplyExcludeStyle(rightStop);
					}

					rightStop.EntityData = stop;

					entities.Add(rightStop);
				}
			}
		}

		private void DrawEntranceDescriptions(List<Entity> entities, ElevationMetadata metadata)
		{
			// The bounds are cleared before any early return, so a call that draws nothing still
			// leaves no bounds from an earlier call.
			_entranceDescriptionBounds.Clear();

			if (!_settings.ShowEntranceDescriptions)
				return;

			if (string.IsNullOrWhiteSpace(_settings.EntranceDescriptionFormat))
				return;

			if (metadata.Entrances == null || metadata.Entrances.Count == 0)
				return;

			// Text sizes and the vertical anchor depend on the unit system.
			double textHeight, textLength, dimensionsLabelY;

			if (isMetric)
			{
				textHeight = 69.85;
				textLength = 127;
				// Sit at least 580mm down, and always 380mm below the lowest door plan.
				dimensionsLabelY = Math.Min(-580, _doorPlanLowestY - 380);
			}
			else
			{
				textHeight = 2.75;
				textLength = 5;
				// Math.Min picks the lower of the two positions. For example, if _doorPlanLowestY
				// is -10, the result is min(-20, -25) = -25.
				dimensionsLabelY = Math.Min(-20, _doorPlanLowestY - 15);
			}

			foreach (MetaEntrance entrance in metadata.Entrances)
			{
				if (entrance.InvalidEntrance) continue;

				// When the format resolves to an empty string for an entrance, that entrance is
				// skipped.
				string str = EntranceDescriptionTokenResolver.Resolve(
					_settings.EntranceDescriptionFormat, entrance, _handingConvention, FormatLengthForLabel);
				if (string.IsNullOrEmpty(str))
					continue;

				// Panels are matched by their Number to the entrance command's start and end
				// panels. If either is not found, the entrance is skipped.
				var startPanel = metadata.Panels.FirstOrDefault(p => p.Number == entrance.Command.StartPanel);
				var endPanel = metadata.Panels.FirstOrDefault(p => p.Number == entrance.Command.EndPanel);
				if (startPanel == null || endPanel == null)
					continue;

				double determineStartX = startPanel.X;
				double determineEndx = endPanel.X + endPanel.Width;

				// The span runs from the start panel's left edge to the end panel's right edge.
				// For example, a start X of 0 and an end X of 100 with width 50 give 150. A zero
				// or negative span is skipped.
				double width = determineEndx - determineStartX;
				if (width <= 0)
					continue;

				// The text is always white, because ColorMethod is byEntity. Any alignment setting
				// other than Left or Right centres the text.
				var text = new MultilineText(determineStartX, dimensionsLabelY, str, width, textHeight, textLength)
				{
					Wrap = true,
					Color = System.Drawing.Color.White,
					Alignment = _settings.EntranceDescriptionAlignment switch
					{
						EntranceDescriptionAlignment.Left => Text.alignmentType.BottomLeft,
						EntranceDescriptionAlignment.Right => Text.alignmentType.BottomRight,
						_ => Text.alignmentType.BottomCenter
					},
					ColorMethod = colorMethodType.byEntity,
					LayerName = "WBP_ElevationDescription",
				};

				entities.Add(text);

				int lineCount = EstimateLineCount(str, width, textHeight);
				// The height is one line of text plus one line spacing for each extra line. For
				// example, with textHeight 2.75, spacing 5 and 3 lines, the height is 2.75 + 10 =
				// 12.75.
				double descriptionHeight = textHeight + (lineCount - 1) * textLength;
				// Each stored entry holds the span's start X, its end X, and the label Y minus the
				// estimated description height.
				_entranceDescriptionBounds.Add((determineStartX, determineEndx, dimensionsLabelY - descriptionHeight));
			}
		}
	}
}
