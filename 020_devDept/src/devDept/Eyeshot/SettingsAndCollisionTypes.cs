/*
 * Declares camera eye positions, plain data holders for collision results and grid settings, and
 * the interfaces that background, bounding-box, design and display-mode settings are read through;
 * none of these types has logic of its own, so all behavior comes from the code that fills them or
 * implements them.
 */
using System;
using System.Collections.Generic;

using System.IO.Compression;

using System.Collections.Concurrent;

using System.Drawing;
using devDept.Graphics;
using TextureMode = devDept.Graphics.TextureBase.textureModeType;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    public enum CameraEyePosType { Left, Right, Center, Standard, LeftBottom, Axes }

    [Serializable]
    internal struct BoolUser
    {
        public float bnd;
        public int ind;
    }

    public struct CollisionData
    {
        public Transformation Transformation;
        public string ParentName;
        /// <summary>
        /// The chain of block references that the colliding entity is inserted through, next to the
        /// transformation and parent name of that same side.
        /// </summary>
        public Stack<devDept.Eyeshot.Entities.BlockReference> Parents;
        public Entities.Entity Entity;
    }

    public struct CollisionResult
    {
        /// <summary>
        /// One collision pairs two sides, and each side is a full CollisionData of its own; the
        /// tuple's elements are named first and second.
        /// </summary>
        public (CollisionData first, CollisionData second) CollidedEntities;
        public Eyeshot.Entities.Entity[] CollisionItems;
    }

    internal struct GridSettings
    {
        public Plane Plane;
        public Color ColorAxisX;
        public Color ColorAxisY;
        public bool Lighting;
    }
    
    /// <summary>
    /// Interface used when using a background use a bitmap texture (ImageBased mode), a solid color (SolidColor) or a rale times setting (e.g. a ColorGradient mode).
    /// </summary>
    public interface IBackgroundSettings : ICloneable
    {
        backgroundStyleType StyleMode { get; }

        Color GetContrastColor();
        float GetImageScale(int cameraWidth, int cameraHeight, out float bmpWidth, out float bmpHeight);

        /// <summary>
        /// The background's texture goes into the given texture unit of the render context that is
        /// passed in.
        /// </summary>
        void SetTexture(RenderContextBase renderContext, TextureBase.textureUnitType textureUnit);
    }

    /// <summary>
    /// IBoundingBoxSettings interface used to manage the bounding box of your 3D model.
    /// </summary>

    public interface IBoundingBoxSettings
    {
        Point3D Min { get; }
        Point3D Max { get; }
    }

    internal interface IDataEx
    {
        string XRefName { get; }
    }

    public partial interface IDesign : IWorkspace
    {
        DesignDocument Document { get; }
        MaterialKeyedCollection Materials { get; set; }
        linearUnitsType Units { get; set; }
        Eyeshot.Entities.SketchEntity CurrentSketch { get; }
    }

    public interface IDisplayModeSettings
    {
        bool ShowEdges { get; }
        bool ShowInternalWires { get; }
        edgeColorMethodType EdgeColorMethod { get; }
    }
}
