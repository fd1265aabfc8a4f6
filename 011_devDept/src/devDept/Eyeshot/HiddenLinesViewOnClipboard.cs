using System;
using System.Drawing;
using System.Threading;

namespace devDept.Eyeshot
{
    /// <summary>A hidden-lines view copied, once made, to the clipboard as an image of the viewport's size on white.</summary>
    public class HiddenLinesViewOnClipboard : HiddenLinesView
    {
        public HiddenLinesViewOnClipboard(HiddenLinesViewSettings settings) : base(settings) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            base.DoWork(progress, cancellationToken);
            if (cancellationToken.IsCancellationRequested)
                return;
            Size size = HdlViewSettings.ViewportSize;
            using (var bitmap = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height)))
            {
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    DrawResults(graphics, new RectangleF(0, 0, bitmap.Width, bitmap.Height));
                }
                // the clipboard is reached from a single-threaded apartment only
                var thread = new Thread(() => System.Windows.Forms.Clipboard.SetImage(bitmap));
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
            }
        }
    }
}
