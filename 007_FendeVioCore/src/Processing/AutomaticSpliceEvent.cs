/*
 * Prism pub/sub event that carries too-long cut errors, grouped, to any subscribers.
 */
namespace FendeVio.Core.Processing;

public class AutomaticSpliceEvent : Prism.Events.PubSubEvent<AutomaticSpliceEventArgs>
{

}
