using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;

namespace devDept.CustomControls
{
    /// <summary>
    /// Remembers a planar face of a Brep by its index in Faces, used to get a sketch plane back
    /// after a rebuild.
    /// </summary>
    public class PlaneFaceInfo
    {
        /// <summary>
        /// It represents the original face in Brep used to extract PlaneFaceInfo data.
        /// </summary>
        public Brep.Face OriginalFace { get; set; }
        /// <summary>
        /// It represents the index of the face inside the Faces collection in Brep entity.
        /// </summary>
        public int Index { get; set; }
        public PlaneFaceInfo(int index) => Index = index;
        public PlaneFaceInfo(int index, Brep.Face[] faces)
        {
            Index = index;
            // Index must be within the faces array, or this throws.
            OriginalFace = faces[Index];
        }

        /// <summary>
        /// Checks if any changes are happend. If a change occurs is necessary to create another ProjectionInfo.
        /// </summary>
        /// <param name="surf"></param>
        /// <returns>If a change occurs is necessary to create another ProjectionInfo.</returns>
        protected bool AnyChangesHappened(Surface surf)
        {
            // Compares the runtime types of the stored face and the given surface, so only a
            // change of kind is detected.
            return OriginalFace.GetType() != surf.GetType();
        }

        /// <summary>
        /// This method gets the face of the brep as a plane if it is one.
        /// </summary>
        /// <param name="param">Currently the only accepted parameter is a type Brep.</param>
        /// <param name="feature">Reference of the feature triggering the update.</param>
        ///<param name="changesDetected">If changes occur. If a change occurs is necessary to create another ProjectionInfo.</param>
        /// <returns>Returns a plane of a brep.</returns>
        public Plane GetSketchPlane(object param, FeatureBase feature, out bool changesDetected)
        {
            if (!(param is Brep brep))
                throw new EyeshotException("Expected Brep"); 

            // A face index at or past Faces.Length means the face was removed, so no plane is
            // returned.
            changesDetected = brep.Faces.Length <= Index;
            return changesDetected ? null : brep.Faces[Index].GetSketchPlane();
        }
    }
}
