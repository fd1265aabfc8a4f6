/*
 * Wraps a histogram that has already been computed as a simulation tree node. ShowHistogram puts
 * it on the active viewport, hides the first simulation label when there is one, and repaints. If
 * the data is null, it shows a message box instead.
 */
#nullable enable
using devDept.Eyeshot.Control;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Simulation
{
    public class HistogramQualityNode : SimulationNode
    {
        private HistogramData _histogram;
        private string _histogramTitle;
        
        public bool IsValid => _histogram != null;

        public HistogramQualityNode(Eyeshot.Control.Simulation simulation, HistogramData histogram, string histogramDesc, string histogramTitle) : base(histogramDesc , simulation)
        {
            _histogram = histogram;
            _histogramTitle = histogramTitle;
        }

        public void ShowHistogram()
        {
            if (_histogram == null)
            {
                System.Windows.Forms.MessageBox.Show("Requested histogram has not been computed.");
                return;
            }
            
            var histo_title =  _histogramTitle ?? "";
            // Uses scientific notation when the range or the outer bin bounds fall below 0.0001 or
            // above 10000. For example, a Max of 25000 gives "{0:e2}", and bounds from 0.5 to 2
            // give "{0:0.00}".
            var format = _histogram.Min < 0.0001 || _histogram.Max > 10000 || _histogram.Bins[0].Item1 < 0.0001 || _histogram.Bins[^1].Item2 > 10000 ? "{0:e2}" : "{0:0.00}";
            Simulation.ActiveViewport.Histogram = new Histogram(_histogram, 30, 100, histo_title, System.Drawing.Color.Blue, System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Orange, System.Drawing.Color.Yellow, true, true, false, format);
            if(Simulation.Labels.Count >0)
                Simulation.Labels[0].Visible = false;
            Simulation.Invalidate();
        }
    }
}
