using Prism.Events;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Raised once per elevation after glass cuts are generated, so views can refresh that
    /// elevation alone.
    /// </summary>
    public class ElevationGlassUpdatedEvent : PubSubEvent<ElevationGlassUpdatedEventArgs>
    {
    }

    /// <summary>
    /// Arguments to be passed with the ElevationGlassUpdatedEvent to give info on which elevation's glass needs to be updated.
    /// </summary>
    /// <param name="ElevationId">The core id string of an elevation whose glass was updated.</param>
    /// <param name="ShouldRedraw">Should the ViewPort be redrawn?</param>
    public record ElevationGlassUpdatedEventArgs(string ElevationId, bool ShouldRedraw = false);
}
