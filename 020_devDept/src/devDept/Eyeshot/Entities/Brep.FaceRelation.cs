namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        public partial class Face
        {
            /// <summary>
            /// How a face lies against a face of another solid, as the boolean operations classify
            /// each pair before they trim the faces. The values are given, as a member after an alias would
            /// otherwise take the alias's value plus one (and so another member's value).
            /// </summary>
            internal enum FaceRelation
            {
                /// <summary>Not classified, or apart.</summary>
                None = 0,
                /// <summary>The faces are apart.</summary>
                Disjoint = None,
                /// <summary>On the same plane, with the same normal.</summary>
                coincideSameside = 1,
                /// <summary>On the same plane, with opposite normals.</summary>
                coincideOpposite = 2,
                /// <summary>Same as <see cref="coincideSameside"/>.</summary>
                CoincidentSame = coincideSameside,
                /// <summary>Same as <see cref="coincideOpposite"/>.</summary>
                CoincidentOpposite = coincideOpposite,
                /// <summary>On the same plane, facing the same way (see <see cref="coincideSameside"/>).</summary>
                Parallel = coincideSameside,
                /// <summary>They overlap in part, with the same normal.</summary>
                OverlapSame = 3,
                /// <summary>They overlap in part, with opposite normals.</summary>
                OverlapOpposite = 4,
                /// <summary>They touch along their boundaries, facing the same way.</summary>
                TouchSame = 5,
                /// <summary>The face lies inside the overlap of the two.</summary>
                InOverlap = 6,
                /// <summary>The face is split by the other.</summary>
                InSplit = 7,
                /// <summary>They cross each other.</summary>
                IntersectOp = 8,
                /// <summary>They are joined along a common edge.</summary>
                Joined = 9,
                /// <summary>Part of the face lost its trimming.</summary>
                PartiallyUntrimmed = 10,
                /// <summary>The face was trimmed by the other.</summary>
                Trimmed = 11,
                /// <summary>
                /// Overlapping with flipped normals: <see cref="coincideOpposite"/>, which the face pairing writes
                /// (Face.TryGetCoincidence), under the name the boolean's curve and face keeping reads it by.
                /// </summary>
                IntersectOpOverlapFlipped = coincideOpposite
            }
        }
    }
}
