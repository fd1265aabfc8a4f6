using devDept.Eyeshot.Entities;

namespace devDept.CustomControls
{
    public abstract partial class Feature<T>
    {
        /// <summary>
        /// The body a feature works on: a copy of the body handed in, or else the result of the
        /// features before it (as a sketch feature starts).
        /// </summary>
        protected T GetStartingBody(T currentBody)
        {
            return currentBody == null ? GetPreviousResult() : (T)currentBody.Clone();
        }
    }
}
