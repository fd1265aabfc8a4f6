namespace devDept.Eyeshot.Control.Labels
{
    /// <summary>A label joined to its point by a leader line.</summary>
    public partial class LeaderAndText : Label { }
}
