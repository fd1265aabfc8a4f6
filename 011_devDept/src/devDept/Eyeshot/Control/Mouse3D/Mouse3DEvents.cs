namespace devDept.Eyeshot.Control.Mouse3D
{
    /// <summary>A 3-D mouse's button went down or up.</summary>
    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    /// <summary>A 3-D mouse moved.</summary>
    public delegate void MoveEventHandler(object sender, MoveEventArgs e);

    /// <summary>The speeds the 3-D mouse's menu offers, slowest first; the speed factor is the index of one.</summary>
    public static class SpeedOptions
    {
        public enum SpeedFactorType { Slow, Normal, Fast }
    }
}
