/*
 * Provides a base class for objects that link a projected curve back to its source through an
 * Index. GetOriginalProjectedCurve first asks the subclass for the curve. If the subclass reports
 * no change, it fills in missing data and then runs a second change check. Create builds a
 * subclass by type name through reflection. SetProjectionInfo attaches info to imported curves,
 * styles them with the shared projected-curve colour, and stores sketch history after each one.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
	#region ProjectionInfo
	public abstract class ProjectionInfo
	{
		/// <summary>
		/// This static colour is shared by every later SetAttributesProjectedCurve call.
		/// </summary>
		public static Color ProjectedCurvesColor { get; set; } = Color.BlueViolet;

		public ProjectionInfo(int index)
		{
			Index = index;
		}

		public int Index { get; set; }

		protected abstract ICurve GetOriginalProjectedCurveInternal(object param, out bool changesDetected);

		/// <summary>
		/// By default these hooks do nothing and return false, so only the internal method can
		/// report a change.
		/// </summary>
		protected virtual void SetMissingData(object param) { }
		protected virtual Boolean AnyChangesHappened(ICurve crv)
		{
			return false;
		}

		public ICurve GetOriginalProjectedCurve(object param, out bool changesDetected)
		{
			ICurve retVal = GetOriginalProjectedCurveInternal(param, out changesDetected);

			// A change already reported skips the extra data filling and checking.
			if (changesDetected) return retVal;

			SetMissingData(param);
			changesDetected = AnyChangesHappened(retVal);

			return retVal;
		}

		public static ProjectionInfo Create(string typeName, params object[] args)
		{
			// The type name is resolved only inside this namespace.
			Type type = Type.GetType(typeof(ProjectionInfo).Namespace + "." + typeName);
			if (type == null) return null;

			// Null arguments are dropped before the constructor is matched, so Create("X", 3,
			// null) looks for a constructor taking one int. It returns null when there is no such
			// type or constructor.
			object[] args3 = args.Where(a => a != null).ToArray();
			ConstructorInfo ci = type.GetConstructor(args3.Select(a => a.GetType()).ToArray());
			if (ci == null) return null;
			return (ProjectionInfo)ci.Invoke(args3);
		}

		/// <summary>
		/// Sets the projection info as entity data of each imported entity and applies the projected curves attributes.
		/// </summary>
		public static void SetProjectionInfo(ICurve[] importedEntities, ProjectionInfo info, SketchEntity sketchEntity)
		{
			for (int i = 0; i < importedEntities.Length; i++)
			{
				Entity etty = (Entity)importedEntities[i];

				if ((devDept.Geometry.Utility.ProductEdition != devDept.Eyeshot.licenseType.Basic) && info is ProjectionInfoBrepEdge && etty is Curve)
				{
					ProjectionInfoBrepEdge orig = (ProjectionInfoBrepEdge)info;
					// Each Curve gets its own copy that also records its position i in the array.
					etty.EntityData = new ProjectionInfoBrepEdge(orig.Index, orig.OriginalEdge, i);
				}
				else
					etty.EntityData = info;

				// Point entities take the sketch's point thickness, and every other entity takes
				// the curve thickness.
				SetAttributesProjectedCurve(etty, etty is devDept.Eyeshot.Entities.Point ? sketchEntity.Params.PointsThickness : sketchEntity.Params.CurvesThickness);

				sketchEntity.StoreHistory();
			}
		}

		public static void SetAttributesProjectedCurve(Entity entity, float thickness)
		{
			entity.ColorMethod = colorMethodType.byEntity;
			entity.Color = ProjectedCurvesColor;
			entity.LineWeightMethod = colorMethodType.byEntity;
			entity.LineWeight = thickness;
		}
	}
    #endregion
}
