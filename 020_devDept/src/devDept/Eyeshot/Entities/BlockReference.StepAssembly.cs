using System.Collections.Generic;
using devDept.Eyeshot.Translators;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class BlockReference
    {
        /// <summary>
        /// The reference as a placed instance of an assembly written to STEP: the block it places
        /// (under the name the writer gives the block's node), the reference's own name, and its
        /// placement, from the reference's axes in the assembly to the block's own origin. With
        /// <paramref name="fromBasePoint"/> the block's base point is moved to the origin first.
        /// </summary>
        internal ExportedBlockInstance AddToEntitiesPerBlock(BlockKeyedCollection blocks, Stack<BlockReference> parents, bool fromBasePoint)
        {
            Transformation placement = fromBasePoint ? GetFullTransformation(blocks, parents) : Transformation;
            Point3D origin = placement * Point3D.Origin;
            Vector3D axis = placement * Vector3D.AxisZ;
            Vector3D reference = placement * Vector3D.AxisX;
            axis.Normalize();
            reference.Normalize();

            var instance = new ExportedBlockInstance();
            instance.BlockName = WriteSTEP.SanitizeBlockName(BlockName);
            instance.SetName(instance.BlockName);
            instance.SetDescription(TranslationID != null && !string.IsNullOrEmpty(TranslationID.Name) ? TranslationID.Name : BlockName);
            instance.SetTransform(origin.ToArray(), axis.ToArray(), reference.ToArray(), new double[3], new[] { 0.0, 0.0, 1.0 }, new[] { 1.0, 0.0, 0.0 });
            return instance;
        }
    }
}
