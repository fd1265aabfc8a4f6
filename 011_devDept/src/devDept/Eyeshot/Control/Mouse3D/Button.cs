namespace devDept.Eyeshot.Control.Mouse3D
{
    /// <summary>A 3-D mouse's buttons report: the four bytes of the pressed-buttons mask, lowest first.</summary>
    public class Button
    {
        public Button(byte state, byte buttonNumber, byte flags, byte extra)
        {
            Pressed = (uint)(state | buttonNumber << 8 | flags << 16 | extra << 24);
        }

        /// <summary>The pressed buttons, one bit each (0: none is pressed).</summary>
        public uint Pressed { get; }
    }
}
