/*
 * Keeps an ordered list of modeling features and replays them against a Design to rebuild one
 * body, either a Brep or a Mesh depending on the product edition. Reload deletes entities of a
 * given type from the current block, seeds the body from the last feature that already holds a
 * result, then executes features in order. Before each sketch feature it resyncs projected curves,
 * and it may ask the user how to treat a changed sketch; the body it reaches is added back to the
 * block. Save writes an XML history: sketches (each in its own file beside the XML), features,
 * projection links and, for Brep, plane face info. Load reads that file back. The static
 * SketchesBySaveId map is filled while features are written and is read by the projection and
 * face-info writers afterwards.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry.ConstraintSolver;
using System.Linq;
using System.Xml;
using System.IO;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace devDept.CustomControls
{
	#region DesignHistory

	/// <summary>
	/// Features are kept in insertion order, which is both the replay order in Reload and the write
	/// order in Save.
	/// </summary>
	public class DesignHistory
	{
		readonly devDept.Eyeshot.Control.Design _design;
		/// <summary>
		/// The body reached so far during Reload: seeded from a stored feature result, replaced by
		/// each successful execution, and finally added to the design block.
		/// </summary>
		Entity _body;
		readonly List<FeatureBase> _features;
		/// <summary>
		/// True in every edition except LegacyMesh; it decides whether features are handled as
		/// Feature&lt;Brep&gt; or Feature&lt;Mesh&gt; throughout this class.
		/// </summary>
		private bool _brepAvailable
		{
			get
			{
				return devDept.Geometry.Utility.ProductEdition != devDept.Eyeshot.licenseType.LegacyMesh;
			}
		}
		public DesignHistory(devDept.Eyeshot.Control.Design d)
		{
			_features = new List<FeatureBase>();
			_design = d;

			// Null makes AutosavePath create and cache the autosave folder on first use.
			_logFolderPath = null;
		}

		public int FeaturesCount
		{
			get { return _features.Count; }
		}

		/// <summary>
		/// No duplicate check is made, so a feature added twice is replayed twice.
		/// </summary>
		public void AddFeature(FeatureBase feature)
		{
			_features.Add(feature);
		}

		/// <summary>
		/// When a sketch around a face transforms together with the moving face its references must be updated and
		/// regenerated. The best way to do so is to let user decided if he intends to actually update the sketch
		/// of preserve it. From there on the actions depends on the user choice:
		///     1. Ignore: the sketch is projected again, then the added entities are regenerated.
		///     2. Leaves a construction curve in the projected mode, just skips its actual regeneration;
		///     3. InvalidateProjectionInfo: reset the projection references making the projected curve fully independent from the previous sketch.
		/// </summary>
		/// <param name="sketchEntity"></param>
		/// <param name="brep"></param>
		/// <param name="skipOnChange"></param>
		/// <returns></returns>
		public static bool UpdateProjectedCurves(SketchEntity sketchEntity, Brep brep, devDept.Eyeshot.Entities.skipActionType skipOnChange)
		{
			bool isChanged = false;
			// Only curves whose EntityData is a ProjectionInfo are processed; for each one the
			// original projection is recomputed against brep.
			foreach (Entity e in sketchEntity.CurveList.Cast<Entity>())
			{
				var info = e.EntityData as ProjectionInfo;
				if (info != null)
				{
					var originalProjected = info.GetOriginalProjectedCurve(brep, out bool isChangedCurve);
					// Once any curve reports a change the result stays true, so the return value
					// means at least one projection moved.
					isChanged |= isChangedCurve;

					if (isChangedCurve)
					{
						// Ignore leaves the changed curve as it is and InvalidateProjectionInfo
						// drops its link so the curve becomes free; any other value falls through
						// and the curve is resynced.
						switch (skipOnChange)
						{
							case devDept.Eyeshot.Entities.skipActionType.Ignore:
								continue;

							case devDept.Eyeshot.Entities.skipActionType.InvalidateProjectionInfo:
								e.EntityData = null;
								continue;
						}
					}

					// Edge projections carry the patch index of their source face, and other
					// projection kinds use patch 0.
					int patchIndex = (info is ProjectionInfoBrepEdge) ? ((ProjectionInfoBrepEdge)info).PatchIndex : 0;
					SketchEntity.SynchProjectedCurve(sketchEntity, originalProjected, e as devDept.Eyeshot.Entities.ICurve, patchIndex);

				}
			}

			// Set whether or not anything changed.
			sketchEntity.RegenMode = devDept.Eyeshot.Entities.regenType.RegenOnly;

			return isChanged;
		}

		/// <summary>
		/// Reload maps No to stopping the rebuild, Yes to Skip and Cancel to
		/// InvalidateProjectionInfo; any other answer keeps the default Skip.
		/// </summary>
		public delegate DialogResult RequestInputOnChanges(FeatureBase changedFeature);

		/// <summary>
		/// Reloads part of the history.
		///     1. Given a feature the whole history before it is loaded but not the past it.
		///     2. Given a last feature (or pair feature, includeFeature couple) the whole history, from the beginning, until then included is loaded.
		///     3. Given no parameter to specific order: the first feature having an Entity as result from the bottom is the base of the update.
		/// </summary>
		/// <param name="t"></param>
		/// <param name="wrongFeatures"></param>
		/// <param name="fromFeature"></param>
		/// <param name="lastFeature"></param>
		/// <param name="lastFeatureIncluded"></param>
		/// <param name="requestInputOnChanges"></param>
		/// <returns>Whether the update was entirely successfull.</returns>
		public bool Reload(Type t, out Tuple<FeatureBase, string>[] wrongFeatures, FeatureBase fromFeature, FeatureBase lastFeature, bool lastFeatureIncluded, RequestInputOnChanges requestInputOnChanges = null)
		{
			var failures = new List<Tuple<FeatureBase, string>>(_features.Count);

			#region Clear

			// Selects exactly the entities of type t and deselects all others, so DeleteSelected
			// removes only instances of t, such as a previously added body.
			_design.CurrentBlock.Entities.ForEach(ent => ent.Selected = t.IsInstanceOfType(ent));
			_design.CurrentBlock.Entities.DeleteSelected();

			#endregion

			bool success = true;

			// Features from index start up to, but not including, end are replayed.
			int start = 0;
			int end = _features.Count;

			_body = null;
			if (fromFeature != null)
			{
				// Example: with A(result), B, C(result), D and fromFeature D, start is 3, the last
				// result among A, B, C is C's, and only D is replayed on top of it.
				start = _features.IndexOf(fromFeature);

				var from = _features.Take(start).LastOrDefault(x => x.HasResult()); //start from a feature preceeding the selected one (included if wanted).
				if (from != null)
				{
					// Takes the Brep result when the feature is a Feature<Brep>, otherwise the
					// Mesh result.
					_body = (Entity)(from as Feature<Brep>)?.Result ?? (from as Feature<Mesh>)?.Result;
				}
			}
			else if (lastFeature != null)
			{
				// Example: if lastFeature C sits at index 2 and is included, end becomes 3, so
				// replay runs from index 0 through C and is seeded with the last result found
				// among those three.
				end = _features.IndexOf(lastFeature);
				if (lastFeatureIncluded)
					++end;

				var from = _features.Take(end).LastOrDefault(x => x.HasResult()); //end to a feature passed this too (not included if not wanted).
				if (from != null)
				{
					_body = (Entity)(from as Feature<Brep>)?.Result ?? (from as Feature<Mesh>)?.Result;
				}
			}
			else if (FeaturesCount > 0)
			{
				// With no bounds given, replay starts just after the last feature holding a
				// result, e.g. A(result), B, C gives start 1; if none has a result, all features
				// run from a null body.
				var base_ = _features.LastOrDefault(x => x.HasResult());

				if (base_ != null)
				{
					start = _features.IndexOf(base_) + 1;
					_body = (Entity)(base_ as Feature<Brep>)?.Result ?? (base_ as Feature<Mesh>)?.Result;
				}
			}

			// Makes sure each sketch's projected curves are resynced at most once per reload, even
			// when several features share it.
			var other_sketches = new HashSet<SketchEntity>(_features.Count);

			for (int ix = start; ix < end; ix++)
			{
				var f = _features[ix];
				// Stays Skip unless the user answer below changes it.
				var skipAction = devDept.Eyeshot.Entities.skipActionType.Skip;

				try
				{
					var sketch = (f as SketchFeature<Brep>)?.SketchEntity ?? (f as SketchFeature<Mesh>)?.SketchEntity;
					if (sketch != null)
					{
						bool alreadyUpdated = false;
						if (!other_sketches.Contains(sketch))
						{
							if (_brepAvailable)
							{
								// Ignore is passed here, so changed curves keep their geometry in
								// this pass; a true result only signals that the geometry under
								// the sketch moved.
								alreadyUpdated = UpdateProjectedCurves(sketch, _body as Brep, devDept.Eyeshot.Entities.skipActionType.Ignore);
							}

							other_sketches.Add(sketch);
						}

						if (alreadyUpdated)
						{
							// The sketch must still solve before the user is asked anything;
							// otherwise the rebuild stops at this feature.
							var sketchSolved = sketch.Sketch.Solve();
							if (sketchSolved != devDept.Geometry.ConstraintSolver.solveFailureType.Successful)
							{
								failures.Add(new Tuple<FeatureBase, string>(f, "Cannot solve the system."));
								success = false;
								break; //done here
							}

							// Without a callback the answer counts as No, so any detected change
							// stops the rebuild.
							var userAnswer = requestInputOnChanges == null ? DialogResult.No : requestInputOnChanges(_features[ix]);

							if (userAnswer == DialogResult.No)
							{
								failures.Add(new Tuple<FeatureBase, string>(f, "User stopped the reconstruction due to a change in the history."));
								success = false;
								break; //done here
							}
							else if (userAnswer == DialogResult.Yes)
							{
								skipAction = devDept.Eyeshot.Entities.skipActionType.Skip;
							}
							else if (userAnswer == DialogResult.Cancel)
							{
								skipAction = devDept.Eyeshot.Entities.skipActionType.InvalidateProjectionInfo;
							}
						}
					}

					bool res;
					Entity new_body;
					if (_brepAvailable)
					{
						// The cast throws when the feature does not match the edition, and the
						// catch below records that as a failure.
						var fb = (Feature<Brep>)f;
						res = fb.Execute(_body as Brep, skipAction);
						new_body = fb.Result;
					}
					else
					{
						var fb = (Feature<Mesh>)f;
						res = fb.Execute(_body as Mesh, skipAction);
						new_body = fb.Result;
					}

					if (res)
					{
						// A successful feature with a null Result leaves the previous body as
						// input to the next feature.
						if (success && new_body != null)
						{
							_body = new_body;
						}
					}
					else
					{
						// A false result from Execute stops the loop, so later features are not
						// executed.
						failures.Add(new Tuple<FeatureBase, string>(f, "Failed execution."));
						success = false;
						break; //done here
					}
				}
				catch (Exception e)
				{
					// Any exception is recorded with its message for this feature and also ends
					// the replay.
					failures.Add(new Tuple<FeatureBase, string>(f, e.Message));
					success = false;
					break; //done here
				}
			}
			// Whatever body was reached is put back, even after a failure; byLayer bodies keep
			// their layer color and others are drawn DimGray.
			if (_body != null)
			{
				_body.Selected = false;
				if (_body.ColorMethod == colorMethodType.byLayer)
				{
					_design.CurrentBlock.Entities.Add(_body);
				}
				else
				{
					_design.CurrentBlock.Entities.Add(_body, Color.DimGray);
				}
			}

			wrongFeatures = failures.ToArray();


			// True only when no failure was recorded.
			return wrongFeatures.Length == 0;
		}

		public FeatureBase[] Features
		{
			// Returns a copy, so editing the array does not change the history.
			get { return _features.ToArray(); }
		}

		public bool NeedToReload(SketchEntity sketch)
		{
			// True when any sketch feature of the current edition's type uses this sketch.
			return _features.Count(item => _brepAvailable ? item is SketchFeature<Brep> && ((SketchFeature<Brep>)item).SketchEntity == sketch : item is SketchFeature<Mesh> && ((SketchFeature<Mesh>)item).SketchEntity == sketch) > 0;
		}

		public void RemoveFeature(FeatureBase feature)
		{
			// Relinks the first feature that followed the removed one to its predecessor, e.g.
			// A←B←C becomes A←C when B is removed; only the first such successor is relinked.
			var succ = _features.FirstOrDefault(x => x.PreviousFeature != null && x.PreviousFeature.Equals(feature));
			if (succ != null)
			{
				succ.SetPreviousFeature(feature.PreviousFeature);
			}

			_features.Remove(feature);
		}

		public void RemoveFeatureBySketch(SketchEntity sketch)
		{
			// Same relinking as RemoveFeature, applied to the first sketch feature of the current
			// edition that uses this sketch; nothing happens if none does.
			var feature = _features.FirstOrDefault(f => _brepAvailable ? f is SketchFeature<Brep> && ((SketchFeature<Brep>)f).SketchEntity == sketch : f is SketchFeature<Mesh> && ((SketchFeature<Mesh>)f).SketchEntity == sketch);
			if (feature != null)
			{
				var succ = _features.FirstOrDefault(x => x.PreviousFeature != null && x.PreviousFeature.Equals(feature));
				if (succ != null)
				{
					succ.SetPreviousFeature(feature.PreviousFeature);
				}

				_features.Remove(feature);
			}
		}

		public bool Contains(FeatureBase feature)
		{
			return _features.Contains(feature);
		}

		public FeatureBase GetLastAddedFeature(bool allowPlaneFeature = true)
		{
			if (_brepAvailable)
			{
			// Returns the latest subclass of SketchFeature, since the exact SketchFeature type is
			// excluded, or a mirror, imported, edge or (if allowed) plane feature; PlaneMain is
			// never returned, and the result is null when nothing matches.
			return _features.FindLast(feature => !(feature is PlaneMain<Brep>) && feature.GetType() != typeof(SketchFeature<Brep>) &&
			                                     (feature is SketchFeature<Brep> || feature is MirrorFeature<Brep> ||
			                                      feature is Imported<Brep> || (allowPlaneFeature && feature is PlaneFeature<Brep>) || feature is FeatureOnEdge<Brep>));
			}
			else
			{
				// The Mesh edition considers only SketchFeature subclasses and, when allowed,
				// plane features.
				return _features.FindLast(feature => !(feature is PlaneMain<Mesh>) && feature.GetType() != typeof(SketchFeature<Mesh>) &&
				                                   (feature is SketchFeature<Mesh> || (allowPlaneFeature && feature is PlaneFeature<Mesh>)));
			}
		}

		public void Clear()
		{
			// Only the feature list is emptied; design entities and SketchesBySaveId are left as
			// they are.
			_features.Clear();
		}

		/// <summary>
		/// True if a feature derive directly from another.
		/// </summary>
		/// <param name="feature"></param>
		/// <returns></returns>
		public bool IsReferenced(FeatureBase feature)
		{
			// Scans every feature for one whose PreviousFeature is the given feature.
			foreach (var fi in _features)
			{
				if (fi.PreviousFeature == feature)
				{
					return true;
				}
			}
			return false;
		}
		public bool IsReferenced(SketchEntity sketch, FeatureBase callingFeature)
		{
			// True when a feature other than callingFeature uses the same sketch, so a feature
			// does not count itself.
			foreach (FeatureBase fi in _features)
			{
				if (fi != callingFeature)
				{
					// ReSharper disable once AssignNullToNotNullAttribute
					if (_brepAvailable)
					{
						if (((fi as SketchFeature<Brep>)?.SketchEntity) != sketch)
							continue;
					}
					else
					{
						if (((fi as SketchFeature<Mesh>)?.SketchEntity) != sketch)
							continue;
					}

					return true;
				}
			}

			return false;
		}

		public Feature<T> GetFeatureFromBody<T>(T body) where T : Entity
		{
			foreach (FeatureBase f in _features)
			{
				var feature = f as Feature<T>;
				if (feature != null)
				{
					// A null body never matches because of the Result null check; the first match
					// in list order is returned.
					if (feature.Result != null && feature.Result == body)
					{
						return feature;
					}
				}
			}
			return null;
		}

		public SketchFeature<T> GetFeatureFromSketch<T>(SketchEntity sketch) where T : Entity
		{
			foreach (FeatureBase f in _features)
			{
				var feature = f as SketchFeature<T>;
				if (feature != null)
				{
					// Returns the first SketchFeature<T> built on this sketch, or null.
					if (feature.SketchEntity == sketch)
					{
						return feature;
					}
				}
			}
			return null;
		}

		public void Save()
		{
			using (SaveFileDialog sfd = new SaveFileDialog())
			{
				sfd.Filter = @"XML History files|*.xml";
				// Cancelling the dialog saves nothing.
				if (sfd.ShowDialog() == DialogResult.OK)
				{
					Save(sfd.FileName);
				}
			}
		}

		/// <summary>
		/// Static, so it is shared by all instances; each Save replaces it, and
		/// AddSketchAsXmlElement records each written sketch's id in it.
		/// </summary>
		public static Dictionary<SketchEntity, string> SketchesBySaveId { get; private set; }

		/// <summary>
		/// Creates an XML file that serializes the brep feature array.
		/// Plane faces information are serialized too, so the when it is loaded back
		/// the history can be first recalled on identical faces.
		/// </summary>
		/// <param name="filePath"></param>
		public void Save(string filePath)
		{
			// Sketch files are written into the same folder as the XML.
			string folder = Path.GetDirectoryName(filePath);

			XmlDocument doc = new XmlDocument();
			XmlElement docElement = doc.CreateElement(HISTORY_FILE_ROOT_ELEMENT);
			XmlAttribute fileAttribute = doc.CreateAttribute(HISTORY_CREATION_ATTRIBUTE);
			fileAttribute.Value = DateTime.Now.ToString(@"MM-dd-yy HH:mm:ss") ?? "";
			docElement.Attributes.Append(fileAttribute);

			doc.AppendChild(docElement);

			XmlElement sketches = doc.CreateElement(SKETCHES_ELEMENT);
			docElement.AppendChild(sketches);

			var sketchType = _brepAvailable ? typeof(SketchFeature<Brep>) : typeof(SketchFeature<Mesh>);
			// Capacity counts features of the exact sketch feature type only.
			SketchesBySaveId = new Dictionary<SketchEntity, string>(_features.Count(f => f.GetType() == sketchType));

			for (int ix = 0; ix < _features.Count; ix++)
			{
				// Features that do not match the edition's Feature type yield null and are not
				// written.
				var feature = _brepAvailable ? (_features[ix] as Feature<Brep>)?.AsXmlElement(doc, sketches, folder) : (_features[ix] as Feature<Mesh>)?.AsXmlElement(doc, sketches, folder);
				if (feature != null)
				{
					docElement.AppendChild(feature);
				}
			}

			// Projections and face info are written after the feature loop because they read the
			// sketch ids that loop records.
			XmlElement projections = doc.CreateElement(PROJECTIONS_ELEMENT);
			docElement.AppendChild(projections);

			AddProjectionsAsXmlElement(doc, projections);

			if (_brepAvailable)
			{
				XmlElement planeFaceInfo = doc.CreateElement(FACEINFO_ELEMENT);
				docElement.AppendChild(planeFaceInfo);

				AddFaceInfoAsXmlElement(doc, planeFaceInfo);
			}

			doc.Save(filePath);
		}

		/// <summary>
		/// Saves the informations collected in PlaneFaceInfo in the history, so
		/// they can be restored when loading the history back.
		/// </summary>
		/// <param name="doc"></param>
		/// <param name="planeFaceInfo"></param>
		private void AddFaceInfoAsXmlElement(XmlDocument doc, XmlElement planeFaceInfo)
		{
			// Only sketches whose EntityData is a PlaneFaceInfo produce an element, named after
			// the info's runtime type and holding its face index and the sketch id.
			foreach (var sketchId in SketchesBySaveId.Keys)
			{
				var info = sketchId.EntityData as PlaneFaceInfo;
				if (info != null)
				{
					XmlElement element = doc.CreateElement(info.GetType().Name);

					XmlAttribute projIndexAtt = doc.CreateAttribute(FACEINFO_REF_INDEX_ATTRIBUTE);
					projIndexAtt.Value = info.Index.ToString();
					element.Attributes.Append(projIndexAtt);

					XmlAttribute entSketchAtt = doc.CreateAttribute(FACEINFO_SKETCH_ATTRIBUTE);
					entSketchAtt.Value = SketchesBySaveId[sketchId];
					element.Attributes.Append(entSketchAtt);

					planeFaceInfo.AppendChild(element);
				}
			}
		}
		private static void AddProjectionsAsXmlElement(XmlDocument doc, XmlElement projections)
		{
			foreach (var sketchId in SketchesBySaveId.Keys)
			{
				// ix is the curve's position in CurveList, so Load relies on the sketch file
				// rebuilding curves in the same order.
				for (int ix = 0; ix < sketchId.CurveList.Count; ix++)
				{
					var info = sketchId.CurveList[ix].EntityData as ProjectionInfo;
					if (info != null)
					{
						XmlElement element = doc.CreateElement(info.GetType().Name);

						XmlAttribute ixAtt = doc.CreateAttribute(PROJ_INDEX_ATTRIBUTE);
						ixAtt.Value = ix.ToString();
						element.Attributes.Append(ixAtt);

						XmlAttribute projIndexAtt = doc.CreateAttribute(PROJ_REF_INDEX_ATTRIBUTE);
						projIndexAtt.Value = info.Index.ToString();
						element.Attributes.Append(ixAtt);
						element.Attributes.Append(projIndexAtt);

						XmlAttribute entSketchAtt = doc.CreateAttribute(PROJ_SKETCH_ATTRIBUTE);
						entSketchAtt.Value = SketchesBySaveId[sketchId];
						element.Attributes.Append(entSketchAtt);

						if (info is ProjectionInfoSketchItem)
						{
							var custom_info = (ProjectionInfoSketchItem)info;
							XmlAttribute projSketchAtt = doc.CreateAttribute(PROJ_REF_SKETCH_ATTRIBUTE);
							// A sketch-item projection also names the sketch it refers to, found
							// by matching Sketch objects; First throws if that sketch was not
							// written.
							projSketchAtt.Value = SketchesBySaveId[SketchesBySaveId.Keys.First(x => x.Sketch == custom_info.Sketch)];

							element.Attributes.Append(projSketchAtt);
						}

						projections.AppendChild(element);

					}
				}
			}
		}

		private const string HISTORY_FILE_ROOT_ELEMENT = "SketchHistory";
		private const string HISTORY_CREATION_ATTRIBUTE = "Created";

        private const string SKETCH_FILE_ATTRIBUTE = "file";
        private const string MAIN_PLANE_ATTRIBUTE = "plane";

        internal static void AddSketchAsXmlElement(XmlDocument doc, XmlElement sketches, string elementTag, SketchEntity sketch, FeatureBase planeFeature, string sketchFileName, string outputFolder)
        {
            XmlElement sketchElement = doc.CreateElement(elementTag);
            // The sketch's hash code, as text, is its id; the Projections and Faceinfo entries
            // refer to sketches by this id.
            string sketchId = sketch.GetHashCode().ToString();

			XmlAttribute idAtt = doc.CreateAttribute("id");
            idAtt.Value = sketchId;
			SketchesBySaveId[sketch] = sketchId;

			XmlAttribute sketchFileAtt = doc.CreateAttribute(SKETCH_FILE_ATTRIBUTE);
            sketchFileAtt.Value = sketchFileName;

			if(planeFeature != null)
            {
                XmlAttribute planeAtt = doc.CreateAttribute(MAIN_PLANE_ATTRIBUTE);
                planeAtt.Value = planeFeature.GetType().FullName;
                sketchElement.Attributes.Append(planeAtt);
            }

			sketchElement.Attributes.Append(idAtt);
            sketchElement.Attributes.Append(sketchFileAtt);

            sketches.AppendChild(sketchElement);

            // Each sketch is written to its own file in outputFolder under sketchFileName.
            sketch.Write(Path.Combine(outputFolder, sketchFileName), Formatting.Indented);
        }
		private const string SKETCHES_ELEMENT = "Sketches";
		private const string PROJECTIONS_ELEMENT = "Projections";
		private const string FACEINFO_ELEMENT = "Faceinfo";
		private const string PROJ_INDEX_ATTRIBUTE = "ix";
		private const string PROJ_REF_INDEX_ATTRIBUTE = "refIx";
		private const string FACEINFO_REF_INDEX_ATTRIBUTE = "faceRefIx";
		private const string PROJ_SKETCH_ATTRIBUTE = "sketch";
		private const string FACEINFO_SKETCH_ATTRIBUTE = "faceInfoSketch";
		private const string PROJ_REF_SKETCH_ATTRIBUTE = "refSketch";

		/// <summary>
		/// From the loaded history, restore the features and new brep.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="design"></param>
		/// <param name="sketchEntities"></param>
		/// <returns></returns>
		public static DesignHistory Load<T>(devDept.Eyeshot.Control.Design design, out SketchEntity[] sketchEntities)
			where T : Entity
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Filter = @"XML History files|*.xml";
				ofd.Multiselect = false;
				if (ofd.ShowDialog() == DialogResult.OK)
				{
					return Load<T>(ofd.FileName, design, out sketchEntities);
				}
				else
				{
					// A cancelled dialog returns null and a null sketch array.
					sketchEntities = null;
					return null;
				}
			}
		}

		/// <summary>
		/// From the loaded history, restore the features and new brep.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="fileName"></param>
		/// <param name="design"></param>
		/// <param name="sketchEntities"></param>
		/// <returns></returns>
		public static DesignHistory Load<T>(string fileName, devDept.Eyeshot.Control.Design design, out SketchEntity[] sketchEntities)
			where T : Entity
		{
			DesignHistory sketchHistory = new DesignHistory(design);

			string folder = Path.GetDirectoryName(fileName);

			XmlDocument doc = new XmlDocument();
			XmlTextReader reader = new XmlTextReader(fileName);
			// Keeps the reader from resolving external resources; Read positions it before the
			// document is loaded.
			reader.XmlResolver = null;
			reader.Read();

			doc.Load(reader);
			XmlElement docElement = doc.DocumentElement;

			// The first Sketches element is required; a file without one throws here.
			XmlNodeList sketchesNodes = ((XmlElement)docElement.GetElementsByTagName(SKETCHES_ELEMENT)[0]).ChildNodes;

			var idSketches = new Dictionary<string, SketchEntity>(sketchesNodes.Count);
			var entSketches = new List<SketchEntity>(docElement.ChildNodes.Count);

			// Each sketch is read from its own file next to the history and indexed by its saved
			// id for later lookups.
			foreach (XmlElement sketchElement in sketchesNodes)
			{
				string sketchFileName = sketchElement.Attributes[SKETCH_FILE_ATTRIBUTE].Value;
				var sketchFile = Path.Combine(folder, sketchFileName);
				devDept.Geometry.ConstraintSolver.Sketch sk = new devDept.Geometry.ConstraintSolver.Sketch();
				sk.Read(sketchFile);
				var sketch = new devDept.Eyeshot.Entities.SketchEntity(sk);

				var mainPlaneFeatureFullName = sketchElement.GetAttribute(MAIN_PLANE_ATTRIBUTE);
				if (!string.IsNullOrEmpty(mainPlaneFeatureFullName))
				{
					var mainPlaneFeatureType = Type.GetType(mainPlaneFeatureFullName);
					// A plane type that resolves but is not a PlaneFeature<T> aborts the load with
					// InvalidCastException.
					if (mainPlaneFeatureType != null && !typeof(PlaneFeature<T>).IsAssignableFrom(mainPlaneFeatureType))
					{
						throw new InvalidCastException($"Type '{mainPlaneFeatureFullName}' is not a {typeof(PlaneFeature<T>).Name}.");
					}
					var mainPlaneFeature = (PlaneFeature<T>)Activator.CreateInstance(mainPlaneFeatureType);
				}

				idSketches[sketchElement.GetAttribute("id")] = sketch;

				entSketches.Add(sketch);
			}

			// These maps are shared by every FromXmlElement call, which happen in document order.
			var featuresById = new Dictionary<string, Feature<T>>(docElement.ChildNodes.Count);
			var featureToSketches = new Dictionary<Feature<T>, SketchEntity>(docElement.ChildNodes.Count);

			XmlElement projections = null;
			XmlElement facesInformation = null;

			// Every child except the three reserved sections is read as a feature, and document
			// order becomes history order.
			foreach (XmlElement element in docElement.ChildNodes)
			{
				if (element.Name == SKETCHES_ELEMENT)
					continue;

				if (element.Name == PROJECTIONS_ELEMENT)
				{
					projections = element;
					continue;
				}

				if (element.Name == FACEINFO_ELEMENT)
				{
					facesInformation = element;
					continue;
				}

				var feature = Feature<T>.FromXmlElement(element, folder, idSketches, featuresById, featureToSketches, entSketches);
				sketchHistory.AddFeature(feature);
			}

			// Projection links are applied only after all sketches exist; a missing section is
			// ignored.
			ReadProjections(projections, idSketches);

			if (typeof (T) == typeof (Brep))
			{
				// Face info is read only when loading Brep histories, matching Save, which writes
				// it only when Brep is available.
				ReadFaceInfo(facesInformation, idSketches);
			}

			sketchEntities = entSketches.ToArray();
			return sketchHistory;
		}

		private static void ReadProjections(XmlElement projections, Dictionary<string, SketchEntity> sketchEntityById)
		{
			if (projections != null)
			{
				foreach (XmlElement projInfo in projections.ChildNodes)
				{
					// ix, refIx and sketch are required and int.Parse throws on bad values;
					// refSketch is optional and yields a null reference sketch.
					int ix = int.Parse(projInfo.Attributes[PROJ_INDEX_ATTRIBUTE].Value);
					int refIx = int.Parse(projInfo.Attributes[PROJ_REF_INDEX_ATTRIBUTE].Value);
					string sketchIx = projInfo.Attributes[PROJ_SKETCH_ATTRIBUTE].Value;
					string refSketchIx_ = projInfo.Attributes[PROJ_REF_SKETCH_ATTRIBUTE]?.Value;

					sketchEntityById[sketchIx].CurveList[ix].EntityData = ProjectionInfo.Create(projInfo.Name, refIx, string.IsNullOrEmpty(refSketchIx_) ? null : sketchEntityById[refSketchIx_].Sketch);
				}
			}
		}

		private static void ReadFaceInfo(XmlElement facesInformation, Dictionary<string, SketchEntity> sketchEntityById)
		{
			if (facesInformation != null)
			{
				foreach (XmlElement faceInfo in facesInformation.ChildNodes)
				{
					int faceRefIx = int.Parse(faceInfo.Attributes[FACEINFO_REF_INDEX_ATTRIBUTE].Value);
					string sketchIx = faceInfo.Attributes[FACEINFO_SKETCH_ATTRIBUTE].Value;
					var planeFaceInfo = new PlaneFaceInfo(faceRefIx);

					// Replaces the sketch's EntityData with a PlaneFaceInfo built from the saved
					// face index.
					sketchEntityById[sketchIx].EntityData = planeFaceInfo;
				}
			}
		}

		#region Autosave

		public void AutoSave(string currentBlockName)
		{
			// With AUTOSAVE_RATE at 1, every call saves and then resets the counter.
			_autoSaveCounter++;
			_currentBlockName = currentBlockName;

			if (_autoSaveCounter == AUTOSAVE_RATE)
			{
				Save(AutosavePath);
				_autoSaveCounter = 0;
			}
		}

		private const int AUTOSAVE_RATE = 1;
		private int _autoSaveCounter = 0;

		string _currentBlockName;

		string _logFolderPath;
		private string AutosavePath
		{
			get
			{

				if (_logFolderPath == null)
				{
					// One folder per process under the temp path, named with a date stamp and the
					// process CPU-time ticks; it is created once and then cached.
					_logFolderPath = Path.Combine(Path.GetTempPath(), $"Eyeshot_SketcherDemo_{DateTime.Today.ToString("yyyyMMdd")}_{System.Diagnostics.Process.GetCurrentProcess().TotalProcessorTime.Ticks}");
					if (!Directory.Exists(_logFolderPath))
					{
						Directory.CreateDirectory(_logFolderPath);
					}
				}

				// One file per block name, so each later autosave of the same block overwrites it.
				return Path.Combine(_logFolderPath, $@"History_{_currentBlockName}.xml");
			}
		}
		#endregion //Autosave
	}

	#endregion //DesignHistory
}
