// Stand-in for the event-aggregation part of the MVVM framework the engine libraries use
// (not served by the NuGet proxy): an aggregator that hands out one event object per type,
// and events that the engine publishes. Written from the callers in 007; no code in this
// repository subscribes, so publishing reaches no one.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (_events)
            {
                if (!_events.TryGetValue(typeof(TEventType), out EventBase existing))
                {
                    existing = new TEventType();
                    _events[typeof(TEventType)] = existing;
                }
                return (TEventType)existing;
            }
        }
    }

    public abstract class EventBase
    {
    }

    /// <summary>An event without a payload.</summary>
    public class PubSubEvent : EventBase
    {
        public void Publish()
        {
        }
    }

    /// <summary>An event carrying a payload of type <typeparamref name="TPayload"/>.</summary>
    public class PubSubEvent<TPayload> : EventBase
    {
        public void Publish(TPayload payload)
        {
        }
    }
}
