/*
 * Renders text and images into the 3D viewport and manages the stack of open blocks and current
 * block references. On the text side, GetTextOutlinedBounds calls GetTextOutlinedImage, which
 * measures the string and calls DrawOutlinedText to paint it. The result goes to DrawBitmapAt and
 * is then disposed. CreateTextBitmap builds a plain or outlined label bitmap; for outlines it can
 * round the background's corners through ClearCornerPixels. On the block side, OpenBlocks holds
 * one OpenBlockData per opened block, each with its own stack of CurrentBlockRefData that
 * SetCurrent pushes onto, and ViewTransform caches the inverse of the current transformation until
 * SetCurrent or ReturnToRootBlock clears it.
 */
using System.Runtime.InteropServices;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Serialization;
using devDept.Geometry;

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace devDept.Eyeshot.Control
{
	/// <summary>
	/// A Workspace represents a <see cref="Document"/>. It holds the graphical properties and the Document defines the data structure. 
	/// </summary>
	public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
	{
		#region Text rendering

		/// <summary>
		/// Moves an anchor point to the bottom-left origin of a box that is size wide and height
		/// tall, with y growing upward. Because size and height are ints, the halving truncates:
		/// x=100, y=50, size=41, height=12 with MiddleCenter gives 100-20=80 and 50-6=44. An
		/// alignment outside the nine listed values returns (0,0), not the input point.
		/// </summary>
		private static void AlignTextOrigin(RenderContextBase rc, float x, float y, int size, int height, ContentAlignment align, out float outX, out float outY)
		{
			outX = 0;
			outY = 0;
			switch (align)
			{
				case ContentAlignment.BottomLeft:
					outX = x;
					outY = y;
					break;
				case ContentAlignment.BottomCenter:
					outX = x - size / 2;
					outY = y;
					break;
				case ContentAlignment.BottomRight:
					outX = x - size;
					outY = y;
					break;
				case ContentAlignment.MiddleLeft:
					outX = x;
					outY = y - height / 2;
					break;
				case ContentAlignment.MiddleCenter:
					outX = x - size / 2;
					outY = y - height / 2;
					break;
				case ContentAlignment.MiddleRight:
					outX = x - size;
					outY = y - height / 2;
					break;
				case ContentAlignment.TopLeft:
					outX = x;
					outY = y - height;
					break;
				case ContentAlignment.TopCenter:
					outX = x - size / 2;
					outY = y - height;
					break;
				case ContentAlignment.TopRight:
					outX = x - size;
					outY = y - height;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Draws the outlined text and throws away the screen bounds that GetTextOutlinedBounds
		/// reports.
		/// </summary>
		protected internal void DrawTextOutlined(int x, int y, string text, Font textFont, Color textColor, Color outlineColor, float outlineThickness, ContentAlignment textAlign)
		{
			Rectangle imageBounds;
			GetTextOutlinedBounds(x, y, text, textFont, textColor, outlineColor, outlineThickness, textAlign, out imageBounds);
		}

		/// <summary>
		/// The image is built flipped on Y and disposed right after DrawBitmapAt, so DrawBitmapAt
		/// must finish using it before it returns.
		/// </summary>
		internal void GetTextOutlinedBounds(int x, int y, string text, Font textFont, Color textColor, Color outlineColor, float outlineThickness, ContentAlignment textAlign, out Rectangle imageBounds)
		{
			Bitmap img = GetTextOutlinedImage(text, textFont, textColor, outlineColor, RotateFlipType.RotateNoneFlipY, outlineThickness);
			DrawBitmapAt(img, x, y, textAlign, out imageBounds);
			img.Dispose();
		}

		/// <summary>
		/// Draws an image onto the 3d viewport.
		/// </summary>
		protected internal void DrawImage(int x, int y, Bitmap image)
		{
			// The blend state is pushed before alpha blending is switched on and popped after
			// drawing, so the caller's blend state is unchanged afterwards; the texture is created
			// for this single draw and disposed at the end.
			RenderContext.PushBlendState();
			RenderContext.SetState(blendStateType.AlphaBlending, false);
			TextureBase backgroundTexture = RenderContext.CreateTexture2D(image, textureFilteringFunctionType.Linear, textureFilteringFunctionType.Linear, true, true, true, true);
			DrawTexture(backgroundTexture, x, y, ContentAlignment.BottomLeft, true);
			RenderContext.PopBlendState();
			backgroundTexture.Dispose();
		}

		/// <summary>
		/// Builds a bitmap that exactly fits the measured text, fills its background in one of
		/// three ways, draws the text, then applies rotateFlip. thisPtr is only used to get a
		/// Graphics object for measuring.
		/// </summary>
		internal static Bitmap CreateTextBitmap(string text, Font font, Color color, Color backgroundColor, IntPtr thisPtr, RotateFlipType rotateFlip, bool smoothing = true, bool outlinedText = false, Color outlineColor = default(Color), int outlineThickness = 0)
		{
			using (System.Drawing.Graphics graphicsTemp = System.Drawing.Graphics.FromHwnd(thisPtr))
			{
				// An empty measurement becomes 1x1 so the Bitmap constructor always receives
				// positive dimensions; Ceiling rounds 40.3 x 12.5 up to 41 x 13.
				SizeF strSize = graphicsTemp.MeasureString(text, font);
				if (strSize.IsEmpty)
					strSize = new SizeF(1, 1);
				Bitmap bitmap = new Bitmap((int)Math.Ceiling(strSize.Width), (int)Math.Ceiling(strSize.Height), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
				{
					using (SolidBrush brush = new SolidBrush(color))
					{
						// Taken only for a partly transparent background with no outline; a fully
						// opaque or fully transparent background, or any outline, uses Clear
						// instead.
						if ((backgroundColor.A > 0) && (backgroundColor.A < 255) && (outlineThickness == 0))
						{
							// using graphics.Clear(backgroundColor) will lead to undesired result (becomes solid background rectangle)
							Rectangle imageRect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
							// With Format32bppArgb each pixel is one 32-bit int, so the buffer has
							// exactly Width*Height ints and is filled with the background's ARGB
							// value before being copied back.
							System.Drawing.Imaging.BitmapData bmpData = bitmap.LockBits(imageRect, System.Drawing.Imaging.ImageLockMode.ReadWrite, bitmap.PixelFormat);
							IntPtr ptr = bmpData.Scan0;
							int NumberOfTotalPixels = bitmap.Width * bitmap.Height;
							int[] pixelsArray = new int[NumberOfTotalPixels];
							System.Runtime.InteropServices.Marshal.Copy(ptr, pixelsArray, 0, NumberOfTotalPixels);
							int bgA = backgroundColor.ToArgb();
							for (int i = 0; i < pixelsArray.Length; i++)
								pixelsArray[i] = bgA;
							System.Runtime.InteropServices.Marshal.Copy(pixelsArray, 0, ptr, NumberOfTotalPixels);
							bitmap.UnlockBits(bmpData);
						}
						else if (outlineThickness > 0)
						{
							// With an outline the whole rectangle is cleared, then corner pixels
							// are cut away; a width of 1 is skipped, since the corner code indexes
							// Width-2 and further in.
							graphics.Clear(backgroundColor);
                            if (bitmap.Width > 1)
								ClearCornerPixels(bitmap, backgroundColor, outlineThickness);
						}
                        else
                        {
                            graphics.Clear(backgroundColor);
                        }
						// The high-quality settings give anti-aliased glyphs; the other branch
						// trades that for speed and nearest-neighbour sampling.
						if (smoothing)
						{
							graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
							graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
							graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
						}
						else
						{
							graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
							graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
							graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
						}
						// The outlined branch always passes 1 as the outline offset, whatever
						// outlineThickness is; outlineThickness here only affects the background
						// corners.
						if (outlinedText)
							DrawOutlinedText(text, font, color, outlineColor, 1, graphics, 0, 0);
						else
							graphics.DrawString(text, font, brush, 0, 0);
					}
				}
				// The flip is applied after the drawing Graphics is disposed, so it acts on the
				// finished image.
				bitmap.RotateFlip(rotateFlip);
				return bitmap;
			}
		}

		/// <summary>
		/// Rounds the four corners of a filled background by making pixels transparent, with more
		/// pixels cut as thickness grows, then softens the edge with half-alpha pixels. SetPixel
		/// rejects coordinates outside the bitmap, so thickness 2 needs at least 3 pixels each way
		/// and thickness above 2 needs at least 6.
		/// </summary>
		private static void ClearCornerPixels(Bitmap bitmap, Color backgroundColor, int thickness)
		{
			bitmap.SetPixel(0, 0, Color.Transparent);
			bitmap.SetPixel(bitmap.Width - 1, 0, Color.Transparent);
			bitmap.SetPixel(0, bitmap.Height - 1, Color.Transparent);
			bitmap.SetPixel(bitmap.Width - 1, bitmap.Height - 1, Color.Transparent);

			// From thickness 2 upward, each corner loses a small triangle: the 2x2 corner block
			// plus the next pixel along each edge.
			if (thickness > 1)
			{
				bitmap.SetPixel(0, 0, Color.Transparent);
				bitmap.SetPixel(1, 0, Color.Transparent);
				bitmap.SetPixel(0, 1, Color.Transparent);
				bitmap.SetPixel(1, 1, Color.Transparent);

				bitmap.SetPixel(2, 0, Color.Transparent);
				bitmap.SetPixel(0, 2, Color.Transparent);

				bitmap.SetPixel(bitmap.Width - 2, 0, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 1, 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 2, 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 3, 0, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 1, 2, Color.Transparent);

				bitmap.SetPixel(1, bitmap.Height - 1, Color.Transparent);
				bitmap.SetPixel(0, bitmap.Height - 2, Color.Transparent);
				bitmap.SetPixel(1, bitmap.Height - 2, Color.Transparent);
				bitmap.SetPixel(0, bitmap.Height - 3, Color.Transparent);
				bitmap.SetPixel(2, bitmap.Height - 1, Color.Transparent);

				bitmap.SetPixel(bitmap.Width - 2, bitmap.Height - 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 1, bitmap.Height - 2, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 2, bitmap.Height - 2, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 3, bitmap.Height - 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 1, bitmap.Height - 3, Color.Transparent);
			}

			// Thickness above 2 widens each cut to about six pixels along the edges, with a
			// stepped inner boundary; the four blocks mirror one another using Width-1 and
			// Height-1.
			if (thickness > 2)
			{
				// top left
				bitmap.SetPixel(3, 0, Color.Transparent);
				bitmap.SetPixel(4, 0, Color.Transparent);
				bitmap.SetPixel(5, 0, Color.Transparent);
				bitmap.SetPixel(0, 3, Color.Transparent);
				bitmap.SetPixel(0, 4, Color.Transparent);
				bitmap.SetPixel(0, 5, Color.Transparent);
				bitmap.SetPixel(2, 1, Color.Transparent);
				bitmap.SetPixel(3, 1, Color.Transparent);
				bitmap.SetPixel(4, 1, Color.Transparent);
				bitmap.SetPixel(1, 2, Color.Transparent);
				bitmap.SetPixel(1, 3, Color.Transparent);
				bitmap.SetPixel(1, 4, Color.Transparent);
				bitmap.SetPixel(2, 2, Color.Transparent);

				// top right
				bitmap.SetPixel(bitmap.Width - 4, 0, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 5, 0, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 6, 0, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 1, 3, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 1, 4, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 1, 5, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 3, 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 4, 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 5, 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 2, 2, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 2, 3, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 2, 4, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 3, 2, Color.Transparent);

				// bottom left
				bitmap.SetPixel(3, bitmap.Height - 1, Color.Transparent);
				bitmap.SetPixel(4, bitmap.Height - 1, Color.Transparent);
				bitmap.SetPixel(5, bitmap.Height - 1, Color.Transparent);
				bitmap.SetPixel(0, (bitmap.Height - 1) - 3, Color.Transparent);
				bitmap.SetPixel(0, (bitmap.Height - 1) - 4, Color.Transparent);
				bitmap.SetPixel(0, (bitmap.Height - 1) - 5, Color.Transparent);
				bitmap.SetPixel(2, (bitmap.Height - 1) - 1, Color.Transparent);
				bitmap.SetPixel(3, (bitmap.Height - 1) - 1, Color.Transparent);
				bitmap.SetPixel(4, (bitmap.Height - 1) - 1, Color.Transparent);
				bitmap.SetPixel(1, (bitmap.Height - 1) - 2, Color.Transparent);
				bitmap.SetPixel(1, (bitmap.Height - 1) - 3, Color.Transparent);
				bitmap.SetPixel(1, (bitmap.Height - 1) - 4, Color.Transparent);
				bitmap.SetPixel(2, (bitmap.Height - 1) - 2, Color.Transparent);

				// bottom right
				bitmap.SetPixel(bitmap.Width - 4, bitmap.Height - 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 5, bitmap.Height - 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 6, bitmap.Height - 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 1, (bitmap.Height - 1) - 3, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 1, (bitmap.Height - 1) - 4, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 1, (bitmap.Height - 1) - 5, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 3, (bitmap.Height - 1) - 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 4, (bitmap.Height - 1) - 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 5, (bitmap.Height - 1) - 1, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 2, (bitmap.Height - 1) - 2, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 2, (bitmap.Height - 1) - 3, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 2, (bitmap.Height - 1) - 4, Color.Transparent);
				bitmap.SetPixel(bitmap.Width - 3, (bitmap.Height - 1) - 2, Color.Transparent);
			}

			// Keeps the background's RGB but sets alpha to 127, giving a half-transparent pixel
			// where the rounded edge meets the fill.
			Color semiTranspColor = Color.FromArgb(127, backgroundColor);
			// For thickness 2 this overwrites the (1,1) pixels that were just made transparent, so
			// the innermost cut pixel becomes half-transparent instead.
			if (thickness == 2)
			{
				bitmap.SetPixel(1, 1, semiTranspColor);
				bitmap.SetPixel(bitmap.Width - 2, 1, semiTranspColor);
				bitmap.SetPixel(1, bitmap.Height - 2, semiTranspColor);
				bitmap.SetPixel(bitmap.Width - 2, bitmap.Height - 2, semiTranspColor);
			}

			// For thickness 3, three pixels per corner along the stepped edge are made
			// half-transparent; thicker outlines get no softening pixels.
			if (thickness == 3)
			{
				bitmap.SetPixel(2, 2, semiTranspColor);
				bitmap.SetPixel(1, 4, semiTranspColor);
				bitmap.SetPixel(4, 1, semiTranspColor);

				bitmap.SetPixel(bitmap.Width - 3, 2, semiTranspColor);
				bitmap.SetPixel(bitmap.Width - 2, 4, semiTranspColor);
				bitmap.SetPixel(bitmap.Width - 5, 1, semiTranspColor);

				bitmap.SetPixel(2, bitmap.Height - 3, semiTranspColor);
				bitmap.SetPixel(1, bitmap.Height - 5, semiTranspColor);
				bitmap.SetPixel(4, bitmap.Height - 2, semiTranspColor);

				bitmap.SetPixel(bitmap.Width - 3, bitmap.Height - 3, semiTranspColor);
				bitmap.SetPixel(bitmap.Width - 2, bitmap.Height - 5, semiTranspColor);
				bitmap.SetPixel(bitmap.Width - 5, bitmap.Height - 2, semiTranspColor);
			}
		}

		/// <summary>
		/// Measures the text, sizes a bitmap to fit the text plus the outline, draws outlined text
		/// into it with anti-aliasing, then rotates or flips it. The caller owns the returned
		/// bitmap and must dispose it.
		/// </summary>
		protected internal static Bitmap GetTextOutlinedImage(string text, Font font, Color color, Color outlineColor, RotateFlipType rotateFlip, float thickness)
		{
			Bitmap images = null;

			// A Graphics from a zero window handle is used only to measure the string, before the
			// target bitmap exists.
			using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
			{
				SizeF strSize = graphics.MeasureString(text, font);
				if( strSize.IsEmpty )
					strSize = new SizeF(1,1);

				// The size grows by thickness once and is rounded up: 40.3 x 12.5 with thickness 2
				// gives 43 x 15.
				images = new Bitmap((int)Math.Ceiling(strSize.Width + thickness), (int)Math.Ceiling(strSize.Height + thickness));

				using (System.Drawing.Graphics DrawingSpace = System.Drawing.Graphics.FromImage(images))
				{
					DrawingSpace.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
					DrawingSpace.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
					DrawingSpace.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
				
					// The text is drawn at (0,0); DrawOutlinedText applies the outline offsets
					// itself.
					DrawOutlinedText(text, font, color, outlineColor, thickness, DrawingSpace, 0, 0);
				}
			}

			images.RotateFlip(rotateFlip);
			return images;
		}

		/// <summary>
		/// Draws outlined text onto a graphics canvas.
		/// </summary>
		/// <param name="text">The text string to be drawn.</param>
		/// <param name="font">The font to be used for the text.</param>
		/// <param name="color">The color of the text.</param>
		/// <param name="outlineColor">The color of the outline around the text.</param>
		/// <param name="thickness">The thickness of the text outline.</param>
		/// <param name="g">The graphics context where the text will be drawn.</param>
		/// <param name="dx">The horizontal offset of the text.</param>
		/// <param name="dy">The vertical offset of the text.</param>
		internal static void DrawOutlinedText(string text, Font font, Color color, Color outlineColor, float thickness, System.Drawing.Graphics g, float dx, float dy)
		{
			// whiteBrush carries outlineColor and blackBrush carries color, whatever those colors
			// actually are.
			using (SolidBrush whiteBrush = new SolidBrush(outlineColor))
			{
				using (SolidBrush blackBrush = new SolidBrush(color))
				{
					// Stamps the text nine times in outline color on a 3x3 grid with offsets 0,
					// thickness and 2*thickness; with thickness 2 the copies sit at 0, 2 and 4 on
					// each axis.
					for (int i = 0; i < 3; ++i)
					{
						for (int j = 0; j < 3; ++j)
						{
							g.DrawString(text, font, whiteBrush, dx + i * thickness, dy + j * thickness);
						}
					}

					// The fill is drawn last, at the centre of that grid (thickness, thickness),
					// so the outline shows by thickness on every side around the glyphs.
					g.DrawString(text, font, blackBrush, dx + thickness, dy + thickness);
				}
			}
		}

		internal void SetTextScale(Font font, double thickness)
		{
		}

		#endregion

		#region Model properties

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int AllocatedCharDefs
		{
			// Reports how many font definitions the document's fontDefs collection holds.
			get { return Document.fontDefs.Count; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsOpenRootLevel
		{
			get
			{
				// Exactly one entry means only the root block is open; deeper blocks sit above it
				// on the stack.
				return this.OpenBlocks.Count == 1;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BlockReference CurrentBlockReference
		{
			get
			{
                // Null when nothing is open, when the top open block has no current block
                // reference, or while IsBlockEditing is true; otherwise the top-most
                // CurrentBlockRefData's reference.
                return ((this.OpenBlocks.Count > 0)
                    && (this.GetCurrentBlockRefs().Count > 0)
                    && (!this.IsBlockEditing)) ? this.GetCurrentBlockRefs().Peek().BlockReference : null;
			}
		}

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Block CurrentBlock
		{
			get
			{
				// Without a current block reference this is the top open block; with one, the
				// definition it points to is looked up by name in Blocks.
				return (CurrentBlockReference == null) ? OpenBlock : Blocks[CurrentBlockReference.BlockName];
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Block OpenBlock
		{
			get
			{
				if (this.OpenBlocks.Count > 0)
					return this.OpenBlocks.Peek().Block;
				return null;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Transformation CurrentTransformation
		{
			get
			{
				// Null when no block reference is current; otherwise the reference's accumulated
				// transformation of its parents.
				return (CurrentBlockReference == null) ? null : CurrentBlockReference.AccumulatedParentsTransform;
			}
		}

		/// <summary>
		/// Computed lazily and kept in ViewTransform; SetCurrent and ReturnToRootBlock set it back
		/// to null so it is rebuilt for the new transformation.
		/// </summary>
		internal Transformation GetInverseTransformation()
		{
			if (this.CurrentTransformation != null)
			{
				if (this.ViewTransform == null)
				{
					// The clone is inverted, so the reference's own AccumulatedParentsTransform is
					// not changed.
					this.ViewTransform = (Transformation)this.CurrentTransformation.Clone();
					this.ViewTransform.Invert();
				}
				return this.ViewTransform;
			}
			else
				return null;
		}

		#endregion

		#region Blocks Stack

		/// <summary>
		/// Does nothing unless a block reference is current. Otherwise it saves the view into the
		/// top entry and pushes the referenced block as the new open block.
		/// </summary>
		public void OpenCurrentBlock(bool updateBoundingBox = true)
		{
			if( CurrentBlockReference != null )
			{
				// The camera is stored on the entry being left so that CloseOpenBlock or
				// PopOpenBlocks can restore it when that entry is on top again.
				SaveView(out OpenBlocks.Peek().Camera);
				OpenBlocks.Push(new OpenBlockData(Blocks[CurrentBlockReference.BlockName]));
				CancelAndSyncCameras();
				if (updateBoundingBox)
					UpdateBoundingBox();
			}
		}

		/// <summary>
		/// Does nothing at root level. Otherwise it leaves any current block references of the top
		/// block before disposing that entry, then returns to the view saved when the block was
		/// opened.
		/// </summary>
		public void CloseOpenBlock(bool updateBoundingBox = true)
		{
			if (IsOpenRootLevel)
				return;

			ExitAllBlocks(false);

			OpenBlocks.Pop().Dispose();
			
			// Peek now returns the parent entry, whose Camera was filled by SaveView in
			// OpenCurrentBlock.
			RestoreView(OpenBlocks.Peek().Camera);
			
			CancelAndSyncCameras();
			if (updateBoundingBox)
				UpdateBoundingBox();
		}

		/// <summary>
		/// Closes every opened block down to the root without disposing the root, then, on a
		/// Design, exits any current sketch.
		/// </summary>
		public void ResetOpenBlocks(bool updateBoundingBox = true)
		{
			PopOpenBlocks(updateBoundingBox, false);

            if( this is Design design )
			    design.CurrentSketch?.Exit();
		}

		/// <summary>
		/// Pops entries down to the root, restoring each saved camera on the way, so the final view
		/// is the root's. The root is disposed only when disposeRootBlock is true; on an empty
		/// stack nothing is popped.
		/// </summary>
		void PopOpenBlocks(bool updateBoundingBox, bool disposeRootBlock)
		{
			// close all opened blocks but the root one
			while (this.OpenBlocks.Count > 1)
			{
				ExitAllBlocks(false);
				this.OpenBlocks.Pop().Dispose();
				RestoreView(this.OpenBlocks.Peek().Camera);
			}

			// close also the root block
			if (this.OpenBlocks.Count == 1)
			{
				// The root keeps its entry on the stack but loses its current block references.
				ExitAllBlocks(false);
				
				if (disposeRootBlock)
					this.OpenBlocks.Pop().Dispose();
			}

			if (updateBoundingBox)
				UpdateBoundingBox();
		}

		/// <summary>
		/// Makes a whole chain of block references current in one call; a null or empty stack exits
		/// all of them. The bounding box is updated once at the end instead of once per level.
		/// </summary>
		public void SetCurrentStack(Stack<BlockReference> parents, bool updateBoundingBox = true)
		{
			if (parents == null || parents.Count == 0)
			{
				SetCurrent(null, updateBoundingBox);
				return;
			}

			// A Stack enumerates top first, so the reversed array starts at the bottom (outermost)
			// reference. SetCurrent therefore nests from the outside inward: for a stack with A at
			// the bottom and C on top, the calls go A, B, C.
			BlockReference[] tempParents = parents.Reverse().ToArray();

			foreach (BlockReference brParent in tempParents)
			{
				SetCurrent(brParent, false);
			}

			if (updateBoundingBox)
				UpdateBoundingBox();
		}

		/// <summary>
		/// Returns the product of every reference's full transformation; an empty stack gives the
		/// identity, and parents must not be null.
		/// </summary>
		public Transformation GetStackTransformation( Stack<BlockReference> parents)
		{
			Transformation res = new Identity();
			foreach (BlockReference brParent in parents)
			{
				// Enumeration goes top (leaf) first and each new factor multiplies on the left:
				// with leaf C above B, the result goes from C to B*C, so leaf coordinates map
				// outward to the outer level.
				res = brParent.GetFullTransformation(Blocks) * res;
			}
			return res;
		}

		/// <summary>
		/// Sets a BlockReference object as current by moving all the entities inside it inside a ParentBlockReference which in turn is put
		/// inside a Block class to allow for the entity tree structure to continue during regen.
		/// </summary>
		/// <param name="blockReference">Dynamic block reference</param>
		/// <param name="updateBoundingBox">If false must call <see cref="UpdateBoundingBox">Workspace.UpdateBoundingBox()</see> to update display and element positioning behavior.</param>
		public void SetCurrent(BlockReference blockReference, bool updateBoundingBox = true)
		{
			// A null reference exits all current block references of the top open block instead of
			// entering one.
			if (blockReference == null)
			{
				ExitAllBlocks(updateBoundingBox);
				return;
			}

			// Prevent usage when LayerNames or BlockPathStacks are used
			if (LayerNames != null)
				throw new devDept.EyeshotException("SetCurrent() could not be performed because SelectionFilterMode != SelectionFilterModeType.None ");

			if (BlockPathStacks != null)
				throw new devDept.EyeshotException("SetCurrent() could not be performed because SelectionFilterMode != SelectionFilterModeType.None ");

            if(blockReference is ParentBlockReference)
				throw new devDept.EyeshotException("SetCurrent() cannot set as current the block reference '" + blockReference.BlockName + "', because it is a ParentBlockReference.");

			// Storing root level
			bool blockRefAtRootLevel = GetCurrentBlockRefs().Count == 0;

			// Picks the first free name ANON0, ANON1, … among all blocks: if ANON0 and ANON1
			// exist, key reaches 2 and the name is ANON2.
			string bName;
			int key = 0;
            BlockKeyedCollection blocks = this.GetAllBlocks();
			do
			{
				bName = "ANON" + key++;
			} while (blocks.Contains(bName));

			Block newBlock = new Block(bName);
			// The new block first receives every entity of the current level, so the chosen
			// reference can be located in it by index.
			newBlock.Entities.AddRange(this.Entities);
			int position = IndexOfEntity(newBlock.Entities, blockReference);

            if( position < 0 )
			    throw new devDept.EyeshotException("SetCurrent() could not find the block reference element within its colelction.");

            // The parent attributes come from the enclosing current reference when nested, or from
            // none at root level.
            blockReference.PropagateParentAttributes(blockRefAtRootLevel ? null : this.GetCurrentBlockRefs().Peek().BlockReference, this);

			blockReference.Selected = false;

	        // the selection state of the block reference will go into the ParentBlockReference data so removing blockReference from its original place should not dispose it
			newBlock.Entities.RemoveAtNoDispose(position);

	        // When nested, the previous level's scene reference is added so the anonymous block
	        // also contains everything outside the enclosing reference.
	        if (!blockRefAtRootLevel)
	        {
		        newBlock.Entities.Add(this.GetCurrentBlockRefs().Peek().ParentSceneBlockReference);
	        }

	        this.BlockCollection.Add(newBlock);

			// The scene wrapper sits at the origin and refers to the anonymous block;
			// CheckAndFixDefaultLayerName sets its layer.
			ParentBlockReference blockRefParent = new ParentBlockReference(0, 0, 0, bName, 0);
            this.Layers.CheckAndFixDefaultLayerName(blockRefParent);

            if (!blockRefAtRootLevel)
	        {
				CopyLineAttributes(this.GetCurrentBlockRefs().Peek(), blockRefParent);
	        }

			// The index is recorded with the reference and its wrapper; after this push,
			// CurrentBlockReference returns blockReference.
			GetCurrentBlockRefs().Push(new CurrentBlockRefData(position, blockReference, blockRefParent));

            // purge cache
            this.ViewTransform = null;

			// The wrapper uses the inverse of the reference's full transformation, so the
			// surrounding scene is drawn in the reference's local coordinates.
			blockRefParent.Transformation = (Transformation)CurrentBlockReference.GetFullTransformation(Blocks).Clone();
			blockRefParent.Transformation.Invert();

			// ParentOnly regeneration is set before the quick bounding-box pass below computes the
			// wrapper's initial extents.
			blockRefParent.RegenMode = regenType.ParentOnly;

			UpdateVisibleSelection();
			CancelAndSyncCameras();

			// calculation of initial parent transformation
			blockRefParent.UpdateBoundingBoxQuick(new TraversalParams(this, GetAllBlocks()));

			if (updateBoundingBox)
				UpdateBoundingBox();
		}

		/// <summary>
		/// Disposes every open block including the root, then pushes a fresh entry for RootBlock,
		/// so the stack again holds exactly one entry.
		/// </summary>
		internal void ReturnToRootBlock()
		{
			PopOpenBlocks(false, true);
			this.OpenBlocks.Push(new OpenBlockData(RootBlock));

            // purge cache
            this.ViewTransform = null;
		}

		/// <summary>
		/// Copies line type and line weight from the enclosing reference to the new scene wrapper.
		/// byEntity copies the value and keeps byEntity, and byParent stays byParent. Any other
		/// method takes the value from the parent's accumulated rendered attributes and is stored
		/// as byLayer.
		/// </summary>
		private void CopyLineAttributes( CurrentBlockRefData dataParent, ParentBlockReference blrChildParent)
		{
			BlockReference blrParent = dataParent.BlockReference;
			GfxAttributesRendered attrsParent = blrParent.AccumulatedParentsAttributes;

			switch (blrParent.LineTypeMethod)
			{
				case colorMethodType.byEntity:
					{
						blrChildParent.LineTypeName = blrParent.LineTypeName;

						blrChildParent.LineTypeMethod = colorMethodType.byEntity;
					}
					break;

				case colorMethodType.byParent:
					{
						blrChildParent.LineTypeMethod = colorMethodType.byParent;
					}
					break;
				default:
					{
						blrChildParent.LineTypeName = attrsParent.LineTypeName;

						blrChildParent.LineTypeMethod = colorMethodType.byLayer;
					}
					break;
			}

			switch (blrParent.LineWeightMethod)
			{
				case colorMethodType.byEntity:
					{
						blrChildParent.LineWeight = blrParent.LineWeight;

						blrChildParent.LineWeightMethod = colorMethodType.byEntity;
					}
					break;
				case colorMethodType.byParent:
					{
                        blrChildParent.LineWeightMethod = colorMethodType.byParent;
					}
					break;
				default:
					{
						blrChildParent.LineWeight = attrsParent.LineWeight;

						blrChildParent.LineWeightMethod = colorMethodType.byLayer;
					}
					break;
			}
		}

		/// <summary>
		/// Reads the top open block's stack; it needs at least one open block.
		/// </summary>
		internal Stack<CurrentBlockRefData> GetCurrentBlockRefs()
		{
			return this.OpenBlocks.Peek().CurrentBlockReferencesData;
		}

        /// <summary>
        /// Gets the stack of the block references that define the current transformation to be applied to all block editing operations. 
        /// </summary>
        /// <remarks>
        /// The leaf BlockReference in the returned stack is at the top as a result of the peek operation. 
        /// Pop to get it and the next BlockReference and so on.
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Stack<BlockReference> Parents
		{
			get
			{
				// The two copies preserve order: with C (leaf) on top of B and A, enumeration
				// C,B,A pushes into tempStack leaving A on top, and copying that through the
				// constructor pushes A,B,C, so C is on top again. A single constructor copy would
				// reverse it.
				Stack<BlockReference> tempStack = new Stack<BlockReference>();
				foreach (CurrentBlockRefData data in this.GetCurrentBlockRefs())
				{
					tempStack.Push(data.BlockReference);
				}
				return new Stack<BlockReference>(tempStack);	// copies are needed
			}
		}

		/// <summary>
		/// Same double copy as Parents: the result keeps the innermost open block on top and the
		/// root at the bottom.
		/// </summary>
		internal Stack<Block> GetOpenBlocks()
		{
			Stack<Block> blocksStack = new Stack<Block>();
			foreach (OpenBlockData data in this.OpenBlocks)
			{
				blocksStack.Push(data.Block);
			}
			return new Stack<Block>(blocksStack);	// copies are needed
		}

		/// <summary>
		/// Leaves the innermost current block reference through ExitCurrentBlock, which makes its
		/// parent level current.
		/// </summary>
		public void SetParentAsCurrent(bool updateBoundingBox = true)
		{
			ExitCurrentBlock(updateBoundingBox);
		}

		#endregion
	}
}
