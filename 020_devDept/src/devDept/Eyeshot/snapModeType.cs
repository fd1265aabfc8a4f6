namespace devDept.Eyeshot
{
    /// <summary>What the cursor snaps to: a mask, tested bit by bit.</summary>
    [System.Flags]
    public enum snapModeType
    {
        None = 0,
        PointsOfInterest = 1
    }
}
