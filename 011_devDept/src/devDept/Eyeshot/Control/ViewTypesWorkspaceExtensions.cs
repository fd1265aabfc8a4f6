using System.Drawing;
using System.Windows;
using System.Windows.Media;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// What the workspace's pieces ask of the view types, the entities and the render context under their own names.
    /// The viewport's outline, background color and the pieces' other names for its camera, owner and
    /// projection steps are real; the drawing calls (coordinate axes, rounded borders, the bounding box and its label,
    /// the manipulator's pick geometry, a layout's pick background, a sketch's overlay, the temporary entities'
    /// tessellation and the depth read) are the renderer's: plain stand-ins that draw nothing.
    /// </summary>
    internal static class ViewTypesWorkspaceExtensions
    {
        extension(Viewport viewport)
        {
            /// <summary>The screen projection of the viewport's overlays, for a control <paramref name="height"/> pixels high.</summary>
            internal void SetupOverlayProjection(int height) => viewport.SetupScreenProjection(height, Rectangle.Empty, true);

            /// <summary>The color behind the scene: the background's top color.</summary>
            internal System.Drawing.Color GetBackColor(int layoutMode)
                => viewport.Background.TopColor != null ? RenderContextUtility.ConvertColor(viewport.Background.TopColor) : System.Drawing.Color.White;

            /// <summary>The viewport's outline in the control, its corners rounded by <paramref name="cornerRadius"/>.</summary>
            internal PathGeometry GetOutlineGeometry(int cornerRadius)
                => PathGeometry.CreateFromGeometry(new RectangleGeometry(new Rect(viewport.Location.X, viewport.Location.Y, viewport.Size.Width, viewport.Size.Height), cornerRadius, cornerRadius));

            /// <summary>The rounded border and the toolbar images over the viewport (renderer: nothing drawn).</summary>
            internal void DrawBorderAndToolBars(int cornerRadius, bool visible, Bitmap hover, Bitmap pan, Bitmap zoom, Bitmap fit, Bitmap rotate) { }

            /// <summary>The coordinate axes at the grid's origin (renderer: nothing drawn).</summary>
            internal void DrawCoordinateAxes(Grid.AxesPlacement mode, bool planarReflections, int height) { }
        }

        extension(BoundingBoxSettings boundingBox)
        {
            /// <summary>The scene's extents: the box worked out, else the one set.</summary>
            internal Point3D SceneMin => boundingBox.min ?? boundingBox.Min;

            internal Point3D SceneMax => boundingBox.max ?? boundingBox.Max;

            /// <summary>The box and its size label (renderer: nothing drawn).</summary>
            internal void Draw(Viewport viewport, RenderContextBase renderContext, float drawScale, Point3D origin, Point3D size) { }

            internal void UpdateLabelPosition(RenderContextBase renderContext, double[] modelViewProjection, int[] viewFrame) { }

            internal void DrawLabel(DrawSceneParams data) { }
        }

        extension(Legend legend)
        {
            /// <summary>The legend drawn in a zoomed window of the viewport, scaled and moved (renderer: nothing drawn).</summary>
            internal void Draw(IWorkspace workspace, Viewport viewport, float drawScale, float viewportScaleRatio, int x, int y) { }
        }

        extension(ObjectManipulator manipulator)
        {
            /// <summary>The manipulator's geometry for the pick (renderer: nothing made).</summary>
            internal void CompilePickGeometry(DrawSceneParams data, bool flag) { }
        }

        extension(Sheet sheet)
        {
            /// <summary>The sheet's background in the pick (renderer: nothing drawn).</summary>
            internal void drawBackgroundForSelection(DrawSceneParams data, bool flag1, bool flag2) { }
        }

        extension(SketchEntity sketch)
        {
            /// <summary>The sketch's overlay (renderer: nothing drawn).</summary>
            internal void DrawOverlay(DrawSceneParams data) { }

            /// <summary>Ends the editing of the sketch, its curves kept as they are (the sketch's exit, Workspace.SelectionAndViewportSteps.cs).</summary>
            internal void Exit() => SketchEditingExtensions.Exit(sketch, true);
        }

        extension(Dimension dimension)
        {
            /// <summary>The dimension's arrowheads as triangles, for the temporary entities' drawing (renderer: none made).</summary>
            internal Point3D[][] GetTriangles(double tolerance, IWorkspace workspace) => new Point3D[0][];

            /// <summary>The dimension's lines, for the temporary entities' drawing (renderer: none made).</summary>
            internal void GetLines(double tolerance, IWorkspace workspace, bool flag, out Point3D[] lines, out Point3D[][] arrowLines)
            {
                lines = new Point3D[0];
                arrowLines = new Point3D[0][];
            }
        }

        extension(Text text)
        {
            /// <summary>The text's glyphs as meshes, for the temporary entities' drawing (renderer: no font outlines, none made).</summary>
            internal Entity[] ConvertToMesh(IWorkspace workspace, bool flag) => new Entity[0];
        }

        extension(RenderContextBase renderContext)
        {
            /// <summary>Compiles the data with a drawing callback of the library's delegate type.</summary>
            internal void Compile(EntityGraphicsData data, DrawEntityCallBack draw, object drawParams)
                => renderContext.Compile(data, (context, parameters) => draw(context, parameters), drawParams);

            /// <summary>The depth buffer's values over a view frame; none without a device.</summary>
            internal short[] ReadDepthValues(int[] viewFrame, out int pixelCount)
            {
                pixelCount = 0;
                return new short[0];
            }
        }
    }
}
