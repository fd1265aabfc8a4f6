using FendeVio.Models;
using Prism.Events;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// This PubSubEvent is currently only used in the CutListEngineService class to publish cut list generation calculation results to
    /// subscribers.
    /// article: https://github.com/PrismLibrary/Prism/wiki/Event-Aggregator
    /// </summary>
    public class ElevationCutListsGeneratedEvent : PubSubEvent<ElevationCutListsGeneratedEventArgs>
    {

    }

    /// <summary>
    /// Describes one elevation's generated cut list, so subscribers can place the items without
    /// looking the elevation up again.
    /// </summary>
    public class ElevationCutListsGeneratedEventArgs
    {
        public ElevationCutListsGeneratedEventArgs(string elevationId, string framingSystemId, FendeVioResourceName engineeringDetails, IReadOnlyList<CutListItem> cutListItems, double lengthAddForRakedCuts)
        {
            // No argument is checked, so any of these values, including the item list, can reach
            // subscribers as null.
            this.ElevationId = elevationId;
            this.FramingSystemId = framingSystemId;
            this.EngineeringDetails = engineeringDetails;
            this.CutListItems = cutListItems;
            // This value travels with the items rather than being folded into their lengths, so
            // stock optimization can add it where raked members are cut.
            this.LengthAddForRakedCuts = lengthAddForRakedCuts;
        }

        /// <summary>
        /// Returns the ID of the elevation the CutListItems pertain to.
        /// </summary>
        public string ElevationId { get; }

        /// <summary>
        /// Returns the ID of the FramingSystem object.
        /// </summary>
        /// <remarks>This is the FrameId property on the Elevation object. We just need this to maintain sorting order when CutListItems are first loaded into the CutListList.</remarks>
        public string FramingSystemId { get; }

        /// <summary>
        /// Returns the Id of a FendeVioResourceName that is used to get the elevation's cut lists.
        /// </summary>
        public FendeVioResourceName EngineeringDetails { get; }

        /// <summary>
        /// Returns the cut list items.
        /// </summary>
        public IReadOnlyList<CutListItem> CutListItems { get; }

        /// <summary>
        /// Returns a value specifying the additional length needed to make a partial raked member not perfectly square. The length is required if the raked member is notched deeper than the length needed to make it perfectly square with an angled cut, in which case the cut member would be shorter in length and perfectly square. Specifying this length allows the user to make the cut longer in
        /// length so they can adjust the cut with a miter saw to make it not perfectly square.
        /// NOTE: This has implications in the 'optimization' code, which are linked with a 'Note(RAKED-MEMBERS)' comment. Read that comment and the code it is linked with for a more detailed description of this.
        /// </summary>
        public double LengthAddForRakedCuts { get; }
    }
}
