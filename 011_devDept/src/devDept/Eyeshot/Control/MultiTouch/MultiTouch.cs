using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Input;
using devDept.Eyeshot.Control.MultiTouch.Interop;

namespace devDept.Eyeshot.Control.MultiTouch
{
    /// <summary>A contact of a Windows touch message: its id, where it is (in screen pixels), whether it is the first finger and what it did.</summary>
    public class TouchEventArgs : EventArgs
    {
        public TouchEventArgs(int id, System.Drawing.Point location, bool isPrimaryContact, bool isTouchDown, bool isTouchMove, bool isTouchUp)
        {
            Id = id;
            Location = location;
            IsPrimaryContact = isPrimaryContact;
            IsTouchDown = isTouchDown;
            IsTouchMove = isTouchMove;
            IsTouchUp = isTouchUp;
        }

        /// <summary>A contact as the touch message gives it (TOUCHEVENTF_DOWN 2, MOVE 1, UP 4, PRIMARY 16; hundredths of a pixel).</summary>
        internal TouchEventArgs(TOUCHINPUT input)
            : this(input.ID, new System.Drawing.Point(input.X / 100, input.Y / 100), (input.Flags & 0x10) != 0,
                   (input.Flags & 0x2) != 0, (input.Flags & 0x1) != 0, (input.Flags & 0x4) != 0)
        {
        }

        public int Id { get; }

        public System.Drawing.Point Location { get; }

        public bool IsPrimaryContact { get; }

        public bool IsTouchDown { get; }

        public bool IsTouchMove { get; }

        public bool IsTouchUp { get; }
    }

    public delegate void MultiTouchEventHandler(object sender, TouchEventArgs e);

    /// <summary>The double tap that WPF reports as two taps.</summary>
    public static class StylusSystemGestureExt
    {
        private static int lastTapTime = int.MinValue;
        private static System.Windows.Point lastTapPosition;
        private static IInputElement lastTapElement;

        /// <summary>True when a tap follows the previous one on the element within the system's double-click time and distance.</summary>
        public static bool IsDoubleTap(StylusSystemGestureEventArgs e, IInputElement element)
        {
            System.Windows.Point position = e.GetPosition(element);
            System.Drawing.Size area = System.Windows.Forms.SystemInformation.DoubleClickSize;
            bool isDouble = ReferenceEquals(element, lastTapElement)
                            && unchecked(e.Timestamp - lastTapTime) <= System.Windows.Forms.SystemInformation.DoubleClickTime
                            && Math.Abs(position.X - lastTapPosition.X) <= area.Width
                            && Math.Abs(position.Y - lastTapPosition.Y) <= area.Height;
            // A double tap is not the first of another pair.
            lastTapTime = isDouble ? int.MinValue : e.Timestamp;
            lastTapPosition = position;
            lastTapElement = element;
            return isDouble;
        }
    }
}

namespace devDept.Eyeshot.Control.MultiTouch.Manipulation
{
    /// <summary>The manipulations a processor reports.</summary>
    [Flags]
    public enum ProcessorManipulations
    {
        NONE = 0,
        TRANSLATE_X = 1,
        TRANSLATE_Y = 2,
        SCALE = 4,
        ROTATE = 8,
        ALL = TRANSLATE_X | TRANSLATE_Y | SCALE | ROTATE
    }

    /// <summary>What the contacts did since the last report: the move of their center, the turn and the scale about it.</summary>
    public class ManipulationDeltaEventArgs : EventArgs
    {
        public ManipulationDeltaEventArgs(PointF origin, SizeF translationDelta, float rotationDelta, float scaleDelta)
        {
            Origin = origin;
            TranslationDelta = translationDelta;
            RotationDelta = rotationDelta;
            ScaleDelta = scaleDelta;
        }

        /// <summary>The contacts' center.</summary>
        public PointF Origin { get; }

        public SizeF TranslationDelta { get; }

        /// <summary>The turn in radians, counterclockwise positive on the screen.</summary>
        public float RotationDelta { get; }

        /// <summary>The ratio of the contacts' new spread to their old one.</summary>
        public float ScaleDelta { get; }
    }

    /// <summary>
    /// Turns the contacts' moves into manipulations: the center of the contacts moves, and with two contacts or more
    /// the first two turn and spread about it. A rotation needs the contacts at least the pivot radius apart.
    /// </summary>
    public sealed class ManipulationProcessor : IDisposable
    {
        private readonly ProcessorManipulations manipulations;
        private readonly Dictionary<uint, PointF> contacts = new Dictionary<uint, PointF>();

        public ManipulationProcessor(ProcessorManipulations manipulations)
        {
            this.manipulations = manipulations;
        }

        public event EventHandler<ManipulationDeltaEventArgs> ManipulationDelta;

        public float PivotRadius { get; set; }

        public void ProcessDown(uint id, System.Drawing.Point location)
        {
            contacts[id] = location;
        }

        public void ProcessMove(uint id, System.Drawing.Point location)
        {
            if (!contacts.ContainsKey(id))
                return;
            List<PointF> before = new List<PointF>(contacts.Values);
            contacts[id] = location;
            List<PointF> after = new List<PointF>(contacts.Values);
            Report(before, after);
        }

        public void ProcessUp(uint id, System.Drawing.Point location)
        {
            ProcessMove(id, location);
            contacts.Remove(id);
        }

        private void Report(List<PointF> before, List<PointF> after)
        {
            PointF c0 = Center(before), c1 = Center(after);
            float dx = (manipulations & ProcessorManipulations.TRANSLATE_X) != 0 ? c1.X - c0.X : 0;
            float dy = (manipulations & ProcessorManipulations.TRANSLATE_Y) != 0 ? c1.Y - c0.Y : 0;
            float rotation = 0, scale = 1;
            if (after.Count >= 2)
            {
                float bx = before[1].X - before[0].X, by = before[1].Y - before[0].Y;
                float ax = after[1].X - after[0].X, ay = after[1].Y - after[0].Y;
                double lb = Math.Sqrt(bx * bx + by * by), la = Math.Sqrt(ax * ax + ay * ay);
                if ((manipulations & ProcessorManipulations.ROTATE) != 0 && lb >= PivotRadius && la >= PivotRadius)
                    rotation = (float)(Math.Atan2(-ay, ax) - Math.Atan2(-by, bx));
                if ((manipulations & ProcessorManipulations.SCALE) != 0 && lb > 0)
                    scale = (float)(la / lb);
            }
            if (dx != 0 || dy != 0 || rotation != 0 || scale != 1)
                ManipulationDelta?.Invoke(this, new ManipulationDeltaEventArgs(c1, new SizeF(dx, dy), rotation, scale));
        }

        private static PointF Center(List<PointF> points)
        {
            float x = 0, y = 0;
            foreach (PointF p in points)
            {
                x += p.X;
                y += p.Y;
            }
            return points.Count == 0 ? PointF.Empty : new PointF(x / points.Count, y / points.Count);
        }

        public void Dispose()
        {
            contacts.Clear();
            ManipulationDelta = null;
        }
    }
}
