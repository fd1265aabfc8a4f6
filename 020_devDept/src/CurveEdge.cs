/// <summary>
/// A curve record that a hook can hang on (HookItem's primary curve); the kinds of curve records
/// derive from it.
/// </summary>
internal abstract class CurveEdge : EntryBase
{
}
