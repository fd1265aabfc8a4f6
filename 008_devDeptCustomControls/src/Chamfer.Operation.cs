using devDept.Eyeshot.Entities;

namespace devDept.CustomControls
{
    public partial class Chamfer<T>
    {
        /// <summary>Bevels the edge of the body, the radius as the distance on both faces.</summary>
        public override bool Execute(T currentBody = null, skipActionType skipActionMode = skipActionType.useRegenMode)
        {
            return ExecuteOnEdge(currentBody, body => body.Chamfer(EdgeIndex, Radius));
        }
    }
}
