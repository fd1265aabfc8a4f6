namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        public partial class Face
        {
            /// <summary>
            /// How a face lies against a face of another solid, as the boolean operations classify
            /// each pair before they trim the faces.
            /// </summary>
            internal enum FaceRelation
            {
                /// <summary>Not classified, or apart.</summary>
                None,
                /// <summary>The faces are apart.</summary>
                Disjoint = None,
                /// <summary>On the same plane, with the same normal.</summary>
                coincideSameside,
                /// <summary>On the same plane, with opposite normals.</summary>
                coincideOpposite,
                /// <summary>Same as <see cref="coincideSameside"/>.</summary>
                CoincidentSame = coincideSameside,
                /// <summary>Same as <see cref="coincideOpposite"/>.</summary>
                CoincidentOpposite = coincideOpposite,
                /// <summary>On the same plane, facing the same way (see <see cref="coincideSameside"/>).</summary>
                Parallel = coincideSameside,
                /// <summary>They overlap in part, with the same normal.</summary>
                OverlapSame,
                /// <summary>They overlap in part, with opposite normals.</summary>
                OverlapOpposite,
                /// <summary>They touch along their boundaries, facing the same way.</summary>
                TouchSame,
                /// <summary>The face lies inside the overlap of the two.</summary>
                InOverlap,
                /// <summary>The face is split by the other.</summary>
                InSplit,
                /// <summary>They cross each other.</summary>
                IntersectOp,
                /// <summary>They are joined along a common edge.</summary>
                Joined,
                /// <summary>Part of the face lost its trimming.</summary>
                PartiallyUntrimmed,
                /// <summary>The face was trimmed by the other.</summary>
                Trimmed,
                /// <summary>
                /// Overlapping with flipped normals: <see cref="coincideOpposite"/>, which the face pairing writes
                /// (Face.TryGetCoincidence), under the name the boolean's curve and face keeping reads it by.
                /// </summary>
                IntersectOpOverlapFlipped = coincideOpposite
            }
        }
    }
}
