namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// How the parameters of the points a curve interpolates are chosen.
    /// </summary>
    public enum fitPointMethod
    {
        /// <summary>Proportional to the distances between consecutive points.</summary>
        chordLength,
        /// <summary>Proportional to the square roots of those distances (centripetal).</summary>
        squareRoot,
        /// <summary>Evenly spaced.</summary>
        uniform
    }
}
