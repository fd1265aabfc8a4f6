/// <summary>A page's action, with the target it points at (none until one is read).</summary>
internal sealed class ActionHolder
{
    private ActionTarget target;

    public ActionTarget GetTarget() => target;

    public void SetTarget(ActionTarget value) => target = value;
}
