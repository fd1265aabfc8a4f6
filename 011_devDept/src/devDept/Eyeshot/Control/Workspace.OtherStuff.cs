/*
 * Assigns the workspace manipulator, captures a thumbnail image of the scene, and draws text and
 * bitmaps as screen-space textured quads. The text path goes from DrawText to DrawTextToRectangle,
 * which rasterises the string with GetTextImage, optionally trims the right margin, and hands the
 * bitmap to DrawBitmapAt. DrawBitmapAt uploads the bitmap as a texture and calls DrawTextureQuad,
 * which places the quad by alignment and maps only the used part of the texture. Each temporary
 * bitmap and texture is disposed once drawn. The thumbnail capture resizes the control, renders
 * off-screen and then restores the original size.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;


namespace devDept.Eyeshot.Control
{
    public abstract partial class Workspace
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [Category("Workspace"), Description("Gets or sets the manipulator used to graphically position the selected entities.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal ObjectManipulator Manipulator2
        {
            get { return Manipulator; }
            // The context is made current before the old manipulator is disposed and the interface
            // elements are compiled, so both act on this workspace's context. The new manipulator
            // is linked back to this workspace and its layer name checked before the refresh.
            set
            {
                renderContext?.MakeCurrent();

                if (Manipulator != null)
                {
                    Manipulator.Dispose();
                }
                Manipulator = value;
                Manipulator.workspace = this;
                
                Manipulator.CheckAndFixDefaultLayerName(this);

                if (renderContext != null)
                    CompileUserInterfaceElements();

                RefreshWorkspace();
            }
        }

        /// <summary>
        /// Get the drawing for a thumbnail of the current layout, and corresponding to an entry of the "CAD preset layout manager" window
        /// </summary>
        /// <param name="thumbnailSize">Maximum size of the thumbnail image on its side in pixels. It can not exceed 256.</param>
        public Bitmap GetPresetManagerThumbnail(int thumbnailSize)
        {
            // The size is taken in unscaled pixels, then fitted inside 512 on its longer side,
            // before the control is resized for rendering.
            int desiredWidth = (int)((float)Size.Width / GetScalingLevel().Width);
            int desiredHeight = (int)((float)Size.Height / GetScalingLevel().Height);

            Size desiredSize = FitSizeToAspect(new Size(desiredWidth, desiredHeight), 512);

            double oldBaseWidth = base.Width;
            double oldBaseHeight = base.Height;

            Size = desiredSize;

            // The size is read back after assignment, so the bitmap matches the size the control
            // actually took.
            desiredSize = Size;
            HasBackground = true;

            DrawSceneParams parameters = new DrawSceneParams()
            {
                Viewport = IsDesignMode() ? null : this.GetActiveViewport(),
                DrawScale = 1.0f,
                LineWeightFactor = 1.0f,
                DrawOverlay = true,
                IsDesignMode = true,
                SwapBuffer = false,
                CaptureSurface = true,
                DrawAllUIElements = true,
                Thumbnail = true,
                Entities = this.Entities,
                Blocks = this.Blocks,
                RenderContext = renderContext,
                Bpp = 4
            };

            using (Bitmap bmp = new Bitmap(desiredSize.Width, desiredSize.Height))
            {
                // The scene is rendered straight into the locked 32-bit ARGB pixel buffer through
                // DrawScene.
                System.Drawing.Imaging.BitmapData pixelBuffer = bmp.LockBits(new Rectangle(0, 0, desiredSize.Width, desiredSize.Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            
                // Draw shaded using a bitmap and return it.
                DrawSceneTexture(parameters, 0, 0, desiredSize.Width, desiredSize.Height, pixelBuffer, null, true, new RenderContextBase.drawSceneFuncDelegate(DrawScene));
                bmp.UnlockBits(pixelBuffer);

                // The rendered rows arrive in the opposite vertical order from the bitmap's, so
                // the image is flipped on Y.
                bmp.RotateFlip(RotateFlipType.RotateNoneFlipY);

                // The original size is restored and OnResize raised, so the live view is laid out
                // again at its real size.
                base.Width = oldBaseWidth;
                base.Height = oldBaseHeight;
                
                OnResize(new EventArgs());

                if (thumbnailSize > 256)
                    thumbnailSize = 256;

                // The side limit is clamped to 256. The captured image is then stretched to fit
                // that limit using the restored control's aspect ratio.
                Bitmap result = new Bitmap(bmp, FitSizeToAspect(Size, thumbnailSize));               
                
                HasBackground = false;
                                
                return result;
            }
        }

        internal static Size FitSizeToAspect(Size sizeToModify, int maxDimension)
        {
            int width = sizeToModify.Width;
            int height = sizeToModify.Height;
            // The longer side becomes maxDimension and the other side keeps the ratio, truncated.
            // For 1920x1080 and 512 the result is 512x288; a square gives maxDimension on both
            // sides.
            double aspetRatio = (double)width/(double)height;
            
            if (width>height)
            {
                width = maxDimension;
                height = (int)((width/aspetRatio)); 
            }
            else
            {
                height = maxDimension;
                width = (int)((height*aspetRatio));
            }

            return new Size(width, height);
        }

        private Stack<BlockReference> GetFullParents(DrawParams drawParams)
        {
            return drawParams.FullParents;
        }

        protected internal Size DrawText(int x, int y, string text, Font textFont, Color textColor, ContentAlignment textAlign)
        {
            // The default fill is Color.Empty, which is transparent, and the default flip is
            // RotateNoneFlipY. The returned value is the size of the drawn rectangle.
            return DrawText(x, y, text, textFont, textColor, System.Drawing.Color.Empty, textAlign, RotateFlipType.RotateNoneFlipY);
        }

        protected internal Size DrawText(int x, int y, string text, Font textFont, Color textColor, Color fillColor, ContentAlignment textAlign)
        {
            return DrawText(x, y, text, textFont, textColor, fillColor, textAlign, RotateFlipType.RotateNoneFlipY);
        }

        protected internal Size DrawText(int x, int y, string text, Font textFont, Color textColor, Color fillColor, ContentAlignment textAlign, RotateFlipType rotateFlip)
        {
            DrawTextToRectangle(x, y, text, textFont, textColor, fillColor, textAlign, rotateFlip, out Rectangle destRectangle);

            return destRectangle.Size;
        }

        internal void DrawTextToRectangle(int x, int y, string text, Font textFont, Color textColor, Color fillColor, ContentAlignment textAlign, RotateFlipType rotateFlip, out Rectangle textPosition)
        {
            Bitmap image = GetTextImage(text, textFont, textColor, fillColor, textAlign, rotateFlip);

            DrawBitmapAt(image, x, y, textAlign, out textPosition);

            // The temporary text bitmap is disposed right after it has been uploaded and drawn.
            image.Dispose();
        }

        private void DrawBitmapAt(Bitmap image, int x, int y, ContentAlignment textAlign, out Rectangle textPosition)
        {
            // Nearest filtering keeps text pixels sharp. Shader and blend state are pushed and
            // popped so the text draw leaves the caller's state as it was, and the texture is
            // freed at once.
            TextureBase texture = renderContext.CreateTexture2D((IDisposable)image, Graphics.textureFilteringFunctionType.Nearest, Graphics.textureFilteringFunctionType.Nearest, false, true, true, true);
                      
            renderContext.PushShader();
            renderContext.PushBlendState(); 
            DrawTextureQuad(renderContext, texture, x, y, textAlign, false, true, out textPosition);
            renderContext.PopBlendState(); 
            renderContext.PopShader();

            texture.Dispose();
        }            

        protected Bitmap GetTextImage(string text, Font font, Color color, Color fillColor, ContentAlignment textAlign, RotateFlipType rotateFlip, bool antialias = true)
        {
            // Text equal in ARGB to its fill would be invisible, and trimming could not find any
            // text pixels, so this case throws.
            if (color.ToArgb() == fillColor.ToArgb())
                throw new EyeshotException(ResourceDecoder.Lookup(665453596));

            Bitmap textImage = CreateTextBitmap(text, font, color, fillColor, ControlHandle, rotateFlip, antialias, false, default(Color), 0);

            // Trimming happens when the fill is visible or the alignment is not left.
            // DrawTextureQuad places the quad using its width, so blank space on the right would
            // shift centred or right-aligned text.
            if (fillColor.A > 0 || ((textAlign != ContentAlignment.BottomLeft && textAlign != ContentAlignment.MiddleLeft && textAlign != ContentAlignment.TopLeft)))
                TrimRightMargin(ref textImage, fillColor);
            
            return textImage;
        }
			
        private static void TrimHorizontalMargins(ref Bitmap textImage, Color fillColor)
        {
            byte[] bytes = LockBitmapBytes(textImage, out int bytesWidth, out int stride);

            int rightmostColoredPixel = 0;
            int leftmostColoredPixel = bytesWidth;

            int offset = 0;
            if(fillColor.A == 0) // assumes fill color is alpha only        
            {
                for(int y = 0; y < textImage.Height; ++y)
                {
                    int offsetInRow = offset + 3;
                    for(int x = 0; x < bytesWidth; x += 4)
                    {
                        if(bytes[offsetInRow] != 0)
                        {
                            if(x > rightmostColoredPixel)
                                rightmostColoredPixel = x;
                            if(x < leftmostColoredPixel)
                                leftmostColoredPixel = x;
                        }
                        offsetInRow += 4;
                    }
                    offset += stride;
                }           
            }
            else // assumes fill color is an opaque color
            {
                for(int y = 0; y < textImage.Height; ++y)
                {
                    int offsetInRow = offset;
                    for(int x = 0; x < bytesWidth; x += 4)
                    {
                        byte R = bytes[offsetInRow + 2];
                        byte G = bytes[offsetInRow + 1];
                        byte B = bytes[offsetInRow + 0];
                        byte A = bytes[offsetInRow + 3];

                        if(R != fillColor.R || G != fillColor.G || B != fillColor.B || A != fillColor.A)
                        {
                            if(x > rightmostColoredPixel)
                                rightmostColoredPixel = x;
                            if(x < leftmostColoredPixel)
                                leftmostColoredPixel = x;
                        }
                        offsetInRow += 4;
                    }
                    offset += stride;
                }
            }

            leftmostColoredPixel /= 4;
            rightmostColoredPixel /= 4;

            leftmostColoredPixel--;
            rightmostColoredPixel++;

            if(rightmostColoredPixel > leftmostColoredPixel &&
               (rightmostColoredPixel > 0 && rightmostColoredPixel < textImage.Width ||
               leftmostColoredPixel > 0 && leftmostColoredPixel < textImage.Width)) // means that colored pixel were found (so fillColor is different from textColor)
            {
                Bitmap newImage = new Bitmap(rightmostColoredPixel - leftmostColoredPixel, textImage.Height, textImage.PixelFormat);
                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                g.DrawImage(textImage, -leftmostColoredPixel, 0);
                g.Dispose();
                textImage.Dispose();
                textImage = newImage;
            }
        }

        private void TrimRightMargin(ref Bitmap textImage, Color fillColor)
        {
            // Finds the rightmost column holding text. With a transparent fill any non-zero alpha
            // counts; with a visible fill any pixel whose B, G, R, A bytes differ from the fill
            // counts. The loop index x is a byte offset, four bytes per pixel.
            byte[] bytes = LockBitmapBytes(textImage, out int bytesWidth, out int stride);
            int maxX = 0;

            
            int offset = 0;
            if(fillColor.A == 0) // assumes fill color is alpha only        
            {
                for(int y = 0; y < textImage.Height; ++y)
                {
                    int offsetInRow = offset + 3;
                    for(int x = 0; x < bytesWidth; x += 4)
                    {
                        if(bytes[offsetInRow] != 0 && x >= maxX)
                            maxX = x;
                        offsetInRow += 4;
                    }
                    offset += stride;
                }
            }
            else // assumes fill color is an opaque color
            {
                for(int y = 0; y < textImage.Height; ++y)
                {
                    int offsetInRow = offset;
                    for(int x = 0; x < bytesWidth; x += 4)
                    {
                        byte R = bytes[offsetInRow + 2];
                        byte G = bytes[offsetInRow + 1];
                        byte B = bytes[offsetInRow + 0];
                        byte A = bytes[offsetInRow + 3];

                        if(R != fillColor.R || G != fillColor.G || B != fillColor.B || A != fillColor.A)
                        {
                            if(x > maxX)
                                maxX = x;
                        }
                        offsetInRow += 4;
                    }
                    offset += stride;
                }
            }

            // The byte offset is converted to a pixel column, then a margin of one sixth of the
            // height is added. For a last text pixel at column 100 with height 24 the width
            // becomes 104, and the image is cropped only if that is inside its width.
            maxX /= 4;
            maxX += textImage.Height / 6;   // some margin, since italic text cuts off past the text's right edge
            
            if (maxX > 0 && maxX < textImage.Width)
            {
                Bitmap newImage = new Bitmap(maxX, textImage.Height, textImage.PixelFormat);
                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
                g.DrawImage(textImage, 0, 0);
                g.Dispose();
                textImage.Dispose();
                textImage = newImage;
            }
        }

        private static byte[] LockBitmapBytes(Bitmap textImage, out int bytesWidth, out int stride)
        {
            Rectangle rect = new Rectangle(0, 0, textImage.Width, textImage.Height);
            System.Drawing.Imaging.BitmapData bitmapData = textImage.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            // The whole locked buffer, including row padding, is copied, and the bitmap is
            // unlocked before returning, so callers read a detached copy. bytesWidth caps each row
            // scan at width times 4, so padding bytes are never tested.
            int neededBufferSize = bitmapData.Stride * bitmapData.Height;
            byte[] bytes = new byte[neededBufferSize];
            IntPtr pointer = bitmapData.Scan0;
            bytesWidth = Math.Min(bitmapData.Stride, textImage.Width * 4);
            Marshal.Copy(pointer, bytes, 0, neededBufferSize);
            stride = bitmapData.Stride;
            textImage.UnlockBits(bitmapData);
            return bytes;
        }

        internal void DrawBitmapTexture(int x, int y, Bitmap image, ContentAlignment align, bool is3DImage, bool flipY)
        {
            // Unlike the text path, this uses linear filtering and does not push shader or blend
            // state.
            TextureBase texture = renderContext.CreateTexture2D((IDisposable)image, Graphics.textureFilteringFunctionType.Linear, Graphics.textureFilteringFunctionType.Linear, true, is3DImage, true, true);                     
            DrawTextureQuad(renderContext, texture, x, y, align, flipY, true, out _);
            texture.Dispose();   
        }

        protected void DrawTexture(TextureBase texture, int x, int y, ContentAlignment align, bool flipY = false)
        {
            DrawTextureQuad(renderContext, texture, x, y, align, flipY, true, out _);
        }

        internal static void DrawTextureQuad(RenderContextBase renderContext, TextureBase texture, int x, int y, ContentAlignment align, bool flipY, bool useBlending, out Rectangle position)
        {
            // The drawn size is the bitmap size unless the bitmap is larger than the texture, in
            // which case the texture size is used.
            Size size = texture.BitmapSize.Width > texture.Size.Width ? texture.Size : texture.BitmapSize;
            AlignTextOrigin(renderContext, x, y, size.Width, size.Height, align, out float left, out float top);
            
            renderContext.SetShader(shaderType.Text, null, false);

            if (useBlending)
                renderContext.SetState(blendStateType.LessEqualUVCoordinatesEnabled | blendStateType.BlendingWithAlphaEnabled, false);
            
            float left1 = 0.0f;
            float top1 = 0.0f;
            // Texture coordinates cover only the bitmap's part of the texture. For example, a
            // 100-pixel-wide bitmap in a 128-pixel texture gives a right edge of 0.78125. flipY
            // swaps the top and bottom V values.
            float right1 = (float)texture.BitmapSize.Width / texture.Size.Width;
            float bottom1 = (float)texture.BitmapSize.Height/ texture.Size.Height;
            if (flipY)
            {
                top1 = bottom1;
                bottom1 = 0.0f;
            }

            renderContext.DrawQuadWithTextures(texture, new[]
            {
                left1,  top1,
                right1, top1,
                right1, bottom1,
                left1,  bottom1,
            }, 0xFF, new System.Drawing.RectangleF(left, top, size.Width, size.Height), 0, false);

            // The rectangle that was actually covered is returned, with the aligned origin
            // truncated to whole pixels.
            position = new Rectangle((int)left, (int)top, size.Width, size.Height);
        }        
    }
}
