/*
 * Two Prism events without payload; subscribers receive only the notification itself.
 */
using Prism.Events;

namespace FendeVio.Core.Processing
{
    public class OptimizingEvent : PubSubEvent
    {

    }

    public class OptimizedEvent : PubSubEvent
    {

    }
}
