using System;
using System.Windows.Threading;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The finite-element workspace: the modelling workspace with the mesh being shown as a result
    /// (<see cref="SimulationResult"/>), which of its results is plotted (<see cref="ModeIndex"/>),
    /// which of its symbols are drawn, and the animation of its deformed shape, played frame by
    /// frame by a timer.
    /// </summary>
    public partial class Simulation : Design
    {
        private DispatcherTimer _animationTimer;

        /// <summary>The number of frames of the deformed shape's animation.</summary>
        public int SimulationFrames { get; set; } = 10;

        /// <summary>The frame of the animation now shown.</summary>
        public int CurrentFrame { get; private set; }

        /// <summary>The mesh whose results are shown (null when none).</summary>
        public FemMesh SimulationResult { get; set; }

        /// <summary>The result plotted: the mode shape of a modal analysis, 0 for a static one.</summary>
        public int ModeIndex { get; set; }

        /// <summary>Whether the restraint symbols are drawn.</summary>
        public bool ShowRestraint { get; set; } = true;

        /// <summary>Whether the load symbols are drawn.</summary>
        public bool ShowLoad { get; set; } = true;

        /// <summary>Whether the joint symbols are drawn.</summary>
        public bool ShowJoint { get; set; } = true;

        /// <summary>Whether the animation is playing.</summary>
        public bool IsAnimationRunning => _animationTimer != null && _animationTimer.IsEnabled;

        /// <summary>Plays the animation, a frame every given number of milliseconds.</summary>
        public void Start(int interval = 50)
        {
            if (_animationTimer == null)
            {
                _animationTimer = new DispatcherTimer();
                _animationTimer.Tick += (s, e) =>
                {
                    // the frames go round: 0, 1, ... SimulationFrames - 1, 0, ...
                    CurrentFrame = SimulationFrames > 0 ? (CurrentFrame + 1) % SimulationFrames : 0;
                    Invalidate();
                };
            }

            _animationTimer.Interval = TimeSpan.FromMilliseconds(interval);
            _animationTimer.Start();
        }

        /// <summary>Stops the animation on the frame it shows.</summary>
        public void Pause()
        {
            _animationTimer?.Stop();
        }
    }
}
