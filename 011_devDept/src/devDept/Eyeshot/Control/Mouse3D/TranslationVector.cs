namespace devDept.Eyeshot.Control.Mouse3D
{
    /// <summary>A 3-D mouse's translation report: X, Y and Z as signed 16-bit values, each from two bytes, low first.</summary>
    public class TranslationVector
    {
        public TranslationVector(byte xLow, byte xHigh, byte yLow, byte yHigh, byte zLow, byte zHigh)
        {
            X = (short)(xLow | xHigh << 8);
            Y = (short)(yLow | yHigh << 8);
            Z = (short)(zLow | zHigh << 8);
        }

        public float X { get; }
        public float Y { get; }
        public float Z { get; }
    }
}
