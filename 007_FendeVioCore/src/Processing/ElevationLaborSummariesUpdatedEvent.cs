/*
 * Prism event with no payload; subscribers receive only the notification.
 */
using Prism.Events;

namespace FendeVio.Core.Processing
{
    public class ElevationLaborSummariesUpdatedEvent : PubSubEvent
    {

    }
}
