namespace devDept.Eyeshot
{
    /// <summary>What the cursor snaps to.</summary>
    public enum snapModeType
    {
        PointsOfInterest
    }
}
