using devDept.Eyeshot.Entities;

namespace devDept.CustomControls
{
    public partial class Fillet<T>
    {
        /// <summary>Rounds the edge of the body with the radius.</summary>
        public override bool Execute(T currentBody = null, skipActionType skipActionMode = skipActionType.useRegenMode)
        {
            return ExecuteOnEdge(currentBody, body => body.Fillet(EdgeIndex, Radius));
        }
    }
}
