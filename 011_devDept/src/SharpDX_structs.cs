/*
 * Sequentially laid-out structs whose field order fixes their byte layout, each filling itself
 * from shared scene data and reporting its byte size through Marshal.SizeOf. Types implementing
 * IConstantBuffer fill themselves from a PerFrameData in LoadFrom, either by copying a prebuilt
 * struct stored on it or by gathering lights, shadow settings and ambient color. Types
 * implementing IMatrixSerializable fill themselves from a PerObjectData in Load, mostly from its
 * matrices, color and material. IntRectangle is separate: an edge-based rectangle that converts to
 * and from System.Drawing.Rectangle and compares equal to either.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.InteropServices;

/// <summary>
/// Ten Vector4 values in a row; with SharpDX's four-float Vector4 that is 160 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct PackedVector4Buffer : IConstantBuffer
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Vector0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Vector1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Vector2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Vector3;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Vector4;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Vector5;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Vector6;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Vector7;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Vector8;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Vector9;
    public int MarshalSize()
    {
        return Marshal.SizeOf(typeof(PackedVector4Buffer));
    }
    /// <summary>
    /// Assigning to this copies every field of the frame's packedVectors at once, so nothing from
    /// the previous contents survives.
    /// </summary>
    public void LoadFrom(PerFrameData a)
    {
        this = a.packedVectors;
    }
}
/// <summary>
/// SceneTransform comes first, then the tint; LineWidth, PointWidth and the two padding floats make
/// one group of four floats.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct LineStyleBuffer : IMatrixSerializable
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    SceneTransform Header;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Tint;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float LineWidth;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float PointWidth;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Padding1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Padding2;
    public int GetSize()
    {
        return Marshal.SizeOf(typeof(LineStyleBuffer));
    }
    /// <summary>
    /// The header fills itself from the same object data first; Tint needs GetColor() to yield four
    /// components for the Vector4 array constructor. The padding floats are never written here and
    /// keep whatever value the struct already held.
    /// </summary>
    public void Load(PerObjectData a)
    {
        Header.Load(a);
        Tint = new SharpDX.Vector4(a.GetColor().ToArray());
        LineWidth = a.LineWidth;
        PointWidth = a.PointWidth;
    }
}
/// <summary>
/// Has no fields, so its whole content comes from copying the frame's extraBlock; Marshal.SizeOf
/// still reports a nonzero size for such a struct.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ExtraBlock : IConstantBuffer
{
    public int MarshalSize()
    {
        return Marshal.SizeOf(typeof(ExtraBlock));
    }
    public void LoadFrom(PerFrameData a)
    {
        this = a.extraBlock;
    }
}
/// <summary>
/// Stores the four edges rather than a width and height, so Width is Right minus Left and Height is
/// Bottom minus Top.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct IntRectangle
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Left;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Top;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Right;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Bottom;
    /// <summary>
    /// Arguments are edges in the order left, top, right, bottom, not a width and height.
    /// </summary>
    public IntRectangle(int a, int b, int d, int e)
    {
        Left = a;
        Top = b;
        Right = d;
        Bottom = e;
    }
    /// <summary>
    /// Rectangle(10, 20, 30, 40) becomes Left 10, Top 20, Right 40, Bottom 60, because Rectangle's
    /// Right and Bottom are location plus size.
    /// </summary>
    public IntRectangle(Rectangle a) : this(a.Left, a.Top, a.Right, a.Bottom)
    {
    }
    public int GetLeft()
    {
        return Left;
    }
    /// <summary>
    /// Moves the rectangle instead of stretching it: with Left 10 and Right 40, SetLeft(15) makes
    /// Right 40 - (10 - 15) = 45, keeping width 30.
    /// </summary>
    public void SetLeft(int a)
    {
        Right -= Left - a;
        Left = a;
    }
    public int GetTop()
    {
        return Top;
    }
    /// <summary>
    /// Same shift as SetLeft on the vertical axis, so height is preserved.
    /// </summary>
    public void SetTop(int a)
    {
        Bottom -= Top - a;
        Top = a;
    }
    public int GetHeight()
    {
        return Bottom - Top;
    }
    /// <summary>
    /// Top stays fixed and only Bottom moves; nothing stops a negative height.
    /// </summary>
    public void SetHeight(int a)
    {
        Bottom = a + Top;
    }
    public int GetWidth()
    {
        return Right - Left;
    }
    public void SetWidth(int a)
    {
        Right = a + Left;
    }
    public Point GetLocation()
    {
        return new Point(Left, Top);
    }
    /// <summary>
    /// Translates the rectangle to the new corner and keeps its size, since both setters shift the
    /// opposite edges.
    /// </summary>
    public void SetLocation(Point a)
    {
        SetLeft(a.X);
        SetTop(a.Y);
    }
    public Size GetSize()
    {
        return new Size(GetWidth(), GetHeight());
    }
    /// <summary>
    /// Resizes around a fixed top-left corner by moving only Right and Bottom.
    /// </summary>
    public void SetSize(Size a)
    {
        SetWidth(a.Width);
        SetHeight(a.Height);
    }
    /// <summary>
    /// Width and height are recomputed from the edges, so converting to Rectangle and back restores
    /// the same four edges.
    /// </summary>
    public static implicit operator Rectangle(IntRectangle a)
    {
        return new Rectangle(a.Left, a.Top, a.GetWidth(), a.GetHeight());
    }
    public static implicit operator IntRectangle(Rectangle a)
    {
        return new IntRectangle(a);
    }
    /// <summary>
    /// Equality is edge-by-edge through IsEqualTo.
    /// </summary>
    public static bool operator ==(IntRectangle a, IntRectangle b)
    {
        return a.IsEqualTo(b);
    }
    public static bool operator !=(IntRectangle a, IntRectangle b)
    {
        return !a.IsEqualTo(b);
    }
    public bool IsEqualTo(IntRectangle a)
    {
        return a.Left == Left && a.Top == Top && a.Right == Right && a.Bottom == Bottom;
    }
    /// <summary>
    /// A boxed Rectangle counts as equal when its edges match, after conversion through the
    /// Rectangle constructor.
    /// </summary>
    public override bool Equals(object a)
    {
        if (a is IntRectangle)
        {
            return IsEqualTo((IntRectangle)a);
        }
        return a is Rectangle && IsEqualTo(new IntRectangle((Rectangle)a));
    }
    /// <summary>
    /// Hashing goes through the equivalent Rectangle, so rectangles with equal edges hash alike and
    /// the hash agrees with Equals.
    /// </summary>
    public override int GetHashCode()
    {
        return ((Rectangle)this).GetHashCode();
    }
    /// <summary>
    /// Formats the four edges in the order Left, Top, Right, Bottom, using a format string fetched
    /// from ResourceDecoder and the current culture.
    /// </summary>
    public override string ToString()
    {
        return string.Format(System.Globalization.CultureInfo.CurrentCulture, ResourceDecoder.Lookup(665464694), new object[]
		{
			Left,
			Top,
			Right,
			Bottom
		});
    }
}
/// <summary>
/// Eight light slots in a row, then the shadow settings, then a trailing Vector4 holding the
/// ambient color.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct SlotBlock : IConstantBuffer
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData Slot0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData Slot1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData Slot2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData Slot3;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData Slot4;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData Slot5;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData Slot6;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData Slot7;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ShadowConfigData Header;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Tail;
    public int MarshalSize()
    {
        return Marshal.SizeOf(typeof(SlotBlock));
    }
    /// <summary>
    /// Reads lights[0] through lights[7], so the frame's lights must hold at least eight entries or
    /// indexing fails before the header and ambient color are written.
    /// </summary>
    public void LoadFrom(PerFrameData a)
    {
        Slot0 = a.lights[0];
        Slot1 = a.lights[1];
        Slot2 = a.lights[2];
        Slot3 = a.lights[3];
        Slot4 = a.lights[4];
        Slot5 = a.lights[5];
        Slot6 = a.lights[6];
        Slot7 = a.lights[7];
        Header.ReadFrom(a);
        Tail = a.ambientColor;
    }
}
/// <summary>
/// Shadow settings followed by four floats, of which LoadFrom writes only Value0 (fog density);
/// Value1 to Value3 keep their existing contents.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct FloatBlock : IConstantBuffer
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    ShadowConfigData Header;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Value0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Value1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Value2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Value3;
    public int MarshalSize()
    {
        return Marshal.SizeOf(typeof(FloatBlock));
    }
    public void LoadFrom(PerFrameData a)
    {
        Header.ReadFrom(a);
        Value0 = a.fogDensity;
    }
}
/// <summary>
/// Position takes two floats and the other six fields one four-byte slot each, so the struct spans
/// eight four-byte values.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct Vector2Block : IConstantBuffer
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector2 Position;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint Flags;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Depth;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Alpha;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint Mask;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    float Padding0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    float Padding1;
    public int MarshalSize()
    {
        return Marshal.SizeOf(typeof(Vector2Block));
    }
    /// <summary>
    /// Copies the whole prebuilt vector2Data block from the frame, padding included.
    /// </summary>
    public void LoadFrom(PerFrameData a)
    {
        this = a.vector2Data;
    }
}
/// <summary>
/// Four matrices, then five four-float groups (clip plane, then four three-float vectors each
/// paired with a float), two light matrices and a closing group of four four-byte values.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct TransformBlock : IMatrixSerializable
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Matrix WorldMatrix;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Matrix ViewMatrix;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Matrix NormalMatrix;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Matrix ProjectionMatrix;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 ClipPlane;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector3 DiffuseColor;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Opacity;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector3 Offset;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Scale;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector3 Direction;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Intensity;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector3 Ambient;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Range;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Matrix LightViewMatrix;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Matrix LightProjectionMatrix;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Bias;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Flags;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Thickness;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Padding;
    public int GetSize()
    {
        return Marshal.SizeOf(typeof(TransformBlock));
    }
    /// <summary>
    /// Fields are filled from differently named sources: WorldMatrix from GetWorldViewProj,
    /// ViewMatrix from GetWorldView and ProjectionMatrix from GetModel. Direction, Intensity,
    /// Ambient, Range, the light matrices, Bias and Flags are not written here and keep their
    /// previous values.
    /// </summary>
    public void Load(PerObjectData a)
    {
        WorldMatrix = a.GetWorldViewProj();
        ViewMatrix = a.GetWorldView();
        ProjectionMatrix = a.GetModel();
        // b is a local copy, so inverting it in place leaves the object's matrix untouched; the
        // product is then the inverse of GetWorldViewProj times GetModel.
        SharpDX.Matrix b = a.GetWorldViewProj();
        b.Invert();
        b = SharpDX.Matrix.Multiply(b, a.GetModel());
        NormalMatrix = b;
        // ClipPlane takes the object's color components, as in LineStyleBuffer's tint.
        ClipPlane = new SharpDX.Vector4(a.GetColor().ToArray());
        // Diffuse color and opacity come from the front material only.
        DiffuseColor = new SharpDX.Vector3(a.frontMaterial.DiffuseColor.Red, a.frontMaterial.DiffuseColor.Green, a.frontMaterial.DiffuseColor.Blue);
        Opacity = a.frontMaterial.DiffuseColor.Alpha;
        Thickness = a.clippableValue;
    }
}
/// <summary>
/// A single matrix, filled from GetWorldViewProj.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct MatrixBlock : IMatrixSerializable
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Matrix Transform;
    public int GetSize()
    {
        return Marshal.SizeOf(typeof(MatrixBlock));
    }
    public void Load(PerObjectData a)
    {
        Transform = a.GetWorldViewProj();
    }
}
/// <summary>
/// SceneTransform header followed by one group of four floats: line width scale, ambient scale and
/// two padding floats.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ScalarBlock : IMatrixSerializable
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SceneTransform Header;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Weight;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    float AmbientFactor;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    float Padding1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    float Padding2;
    public void Load(PerObjectData a)
    {
        Header.Load(a);
        Weight = a.lineWidthScale;
        AmbientFactor = a.ambientScale;
    }
    public int GetSize()
    {
        return Marshal.SizeOf(typeof(ScalarBlock));
    }
}
/// <summary>
/// Two Vector2 values, four Vector4 values and four four-byte values; LoadFrom replaces all of them
/// with the frame's additionalBlock.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct GridLayoutBlock : IConstantBuffer
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector2 Origin;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector2 Size;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Bounds;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Margin;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Padding;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Border;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Columns;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Rows;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Spacing;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float Gap;
    public int MarshalSize()
    {
        return Marshal.SizeOf(typeof(GridLayoutBlock));
    }
    public void LoadFrom(PerFrameData a)
    {
        this = a.additionalBlock;
    }
}
/// <summary>
/// Four-light form of SlotBlock with the same header and tail order.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct SlotGroupBlock : IConstantBuffer
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData Slot0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData Slot1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData Slot2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData Slot3;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ShadowConfigData Header;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Tail;
    public int MarshalSize()
    {
        return Marshal.SizeOf(typeof(SlotGroupBlock));
    }
    /// <summary>
    /// Reads only lights[0] through lights[3], so a lights collection with fewer than four entries
    /// fails before the header is read.
    /// </summary>
    public void LoadFrom(PerFrameData a)
    {
        Slot0 = a.lights[0];
        Slot1 = a.lights[1];
        Slot2 = a.lights[2];
        Slot3 = a.lights[3];
        Header.ReadFrom(a);
        Tail = a.ambientColor;
    }
}
