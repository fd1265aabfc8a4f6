using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

/// <summary>
/// Stand-in for the renderer's accurate transparency (the renderer is not rebuilt): it gathers the
/// transparent entities' triangles with their colors and materials, hands them out as the list drawn by
/// color and the one drawn by material, and sorts a list back to front for the view (along the view
/// direction, or by the distance from the eye in perspective) before drawing it; drawing itself sets the
/// colors and draws nothing.
/// </summary>
internal class RenderTargetSet2
{
    /// <summary>A triangle gathered: its corners, normals and texture coordinates, its attributes' color and material, its entity and selection.</summary>
    internal class TransparentTriangle
    {
        public Point3D[] Points;
        public Vector3D[] Normals;
        public PointF[] TextureCoords;
        public Color Color;
        public Material Material;
        public Entity Entity;
        public bool Selected;

        public Point3D Center => new Point3D((Points[0].X + Points[1].X + Points[2].X) / 3, (Points[0].Y + Points[1].Y + Points[2].Y) / 3, (Points[0].Z + Points[1].Z + Points[2].Z) / 3);
    }

    /// <summary>The triangles of a list, and whether they are drawn with their materials (else their colors).</summary>
    internal class RenderBuffer
    {
        public readonly List<TransparentTriangle> Triangles = new List<TransparentTriangle>();
        public bool ByMaterial;
    }

    /// <summary>Sorts a list's triangles back to front for a camera.</summary>
    internal delegate void DrawDelegate(RenderBuffer buffer, Camera camera);

    private readonly List<TransparentTriangle> triangles = new List<TransparentTriangle>();

    public RenderTargetSet2(RenderContextBase renderContext, double sceneSize)
    {
        RenderContext = renderContext;
        SceneSize = sceneSize;
    }

    public RenderContextBase RenderContext { get; }

    /// <summary>The diagonal of the scene's box.</summary>
    public double SceneSize { get; }

    /// <summary>How the front and back materials are set before a triangle is drawn.</summary>
    public Action<Color, bool> SetFrontMaterial;
    public Action<Color, bool> SetBackMaterial;

    /// <summary>The color and transparency set last (empty and zero: none yet), and the back faces' color.</summary>
    public Color CurrentColor;
    public int CurrentTransparency;
    public Color BackfaceColor { get; private set; }

    /// <summary>The programs for textured and untextured triangles, and what they are given.</summary>
    public shaderType TexturedShader;
    public shaderType UntexturedShader;
    public ShaderParameters ShaderParams;

    /// <summary>How many triangles were gathered.</summary>
    public int Count => triangles.Count;

    public void AddTriangle(Point3D p0, Point3D p1, Point3D p2, Vector3D normal, GfxAttributesColorAndMaterial attributes, Entity entity, bool selected)
        => Add(new[] { p0, p1, p2 }, new[] { normal, normal, normal }, null, attributes, entity, selected);

    public void AddTriangle(Point3D p0, Point3D p1, Point3D p2, Vector3D n0, Vector3D n1, Vector3D n2, GfxAttributesColorAndMaterial attributes, Entity entity, bool selected)
        => Add(new[] { p0, p1, p2 }, new[] { n0, n1, n2 }, null, attributes, entity, selected);

    public void AddTriangle(Point3D p0, Point3D p1, Point3D p2, Vector3D normal, PointF t0, PointF t1, PointF t2, GfxAttributesColorAndMaterial attributes, Entity entity, bool selected)
        => Add(new[] { p0, p1, p2 }, new[] { normal, normal, normal }, new[] { t0, t1, t2 }, attributes, entity, selected);

    public void AddTriangle(Point3D p0, Point3D p1, Point3D p2, Vector3D n0, Vector3D n1, Vector3D n2, PointF t0, PointF t1, PointF t2, GfxAttributesColorAndMaterial attributes, Entity entity, bool selected)
        => Add(new[] { p0, p1, p2 }, new[] { n0, n1, n2 }, new[] { t0, t1, t2 }, attributes, entity, selected);

    /// <summary>A face's triangle with its corner normals (the name the faces' gathering calls AddTriangle by).</summary>
    internal void AddFaceTriangle(Point3D p0, Point3D p1, Point3D p2, Vector3D n0, Vector3D n1, Vector3D n2, GfxAttributesColorAndMaterial attributes, Entity entity, bool selected)
        => AddTriangle(p0, p1, p2, n0, n1, n2, attributes, entity, selected);

    /// <summary>A quad, as its two triangles (0 1 2 and 0 2 3).</summary>
    public void AddQuad(Point3D p0, Point3D p1, Point3D p2, Point3D p3, Vector3D normal, GfxAttributesColorAndMaterial attributes, Entity entity, bool selected)
    {
        AddTriangle(p0, p1, p2, normal, attributes, entity, selected);
        AddTriangle(p0, p2, p3, normal, attributes, entity, selected);
    }

    private void Add(Point3D[] points, Vector3D[] normals, PointF[] textureCoords, GfxAttributesColorAndMaterial attributes, Entity entity, bool selected)
    {
        triangles.Add(new TransparentTriangle
        {
            Points = points,
            Normals = normals,
            TextureCoords = textureCoords,
            Color = attributes.GetColor(),
            Material = attributes.Material,
            Entity = entity,
            Selected = selected
        });
    }

    /// <summary>The triangles gathered, as the list drawn by their colors and the one drawn by their materials.</summary>
    public void GetListsPostTransparent(out RenderBuffer byColor, out RenderBuffer byMaterial)
    {
        byColor = new RenderBuffer();
        byColor.Triangles.AddRange(triangles);
        byMaterial = new RenderBuffer { ByMaterial = true };
        byMaterial.Triangles.AddRange(triangles);
    }

    public void SetBackfaceColor(Color color)
    {
        BackfaceColor = color;
    }

    /// <summary>Sets the front material's ambient and diffuse color on the context.</summary>
    public void SetFrontAmbientAndDiffuse(Color color, bool overrideFalseColor)
    {
        RenderContext.SetMaterialFrontAmbientAndDiffuse(color, overrideFalseColor);
    }

    /// <summary>Sorts with the camera along its view direction (farthest first).</summary>
    public static void DrawOrthographic(RenderBuffer buffer, Camera camera)
    {
        Vector3D direction = camera.ViewNormal;
        buffer.Triangles.Sort((a, b) => Vector3D.Dot(b.Center - Point3D.Origin, direction).CompareTo(Vector3D.Dot(a.Center - Point3D.Origin, direction)));
    }

    /// <summary>Sorts by the distance from the camera's eye (farthest first).</summary>
    public static void DrawPerspective(RenderBuffer buffer, Camera camera)
    {
        Point3D eye = camera.Location;
        buffer.Triangles.Sort((a, b) => b.Center.DistanceTo(eye).CompareTo(a.Center.DistanceTo(eye)));
    }

    /// <summary>
    /// Draws a list back to front: sorted for the viewport's camera, each triangle's color (its material's
    /// diffuse color when drawn by material, the selection color when selected) set as the front and back
    /// materials in turn.
    /// </summary>
    public void Draw(Viewport viewport, RenderBuffer buffer, DrawDelegate sort, IEnvironment environment, Color selectionColor, BackfaceSettings backface)
    {
        if (buffer == null)
            return;
        sort?.Invoke(buffer, viewport.Camera);
        foreach (var triangle in buffer.Triangles)
        {
            Color color = triangle.Selected ? Color.FromArgb(triangle.Color.A, selectionColor)
                : buffer.ByMaterial && triangle.Material != null ? triangle.Material.Diffuse : triangle.Color;
            if (color == CurrentColor)
                continue;
            CurrentColor = color;
            CurrentTransparency = 255 - color.A;
            SetFrontMaterial?.Invoke(color, false);
            SetBackMaterial?.Invoke(BackfaceColor.IsEmpty ? color : BackfaceColor, false);
        }
    }
}
