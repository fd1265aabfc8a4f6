namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>
        /// What the containment test of two solids that do not cross found (see CheckOverlap: the
        /// first solid is called 5, the second 6).
        /// </summary>
        private enum BooleanResult
        {
            /// <summary>Neither solid is inside the other.</summary>
            noneInside,
            /// <summary>The first solid is inside the second.</summary>
            que5Inside,
            /// <summary>The second solid is inside the first.</summary>
            que6Inside,
            FirstInsideSecond = que5Inside,
            SecondInsideFirst = que6Inside,
            /// <summary>The second solid is within the first: the union is the first.</summary>
            AEqualsB = que6Inside,
            /// <summary>The first solid is within the second: the union is the second.</summary>
            ADiscardB = que5Inside
        }
    }
}
