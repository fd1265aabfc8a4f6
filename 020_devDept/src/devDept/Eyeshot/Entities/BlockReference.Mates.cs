using System;

namespace devDept.Eyeshot.Entities
{
    public partial class BlockReference
    {
        [NonSerialized]
        private ComponentTransform componentTransform;

        /// <summary>
        /// A fixed component of an assembly stays where it is when the mates are solved.
        /// </summary>
        public bool IsFixed { get; set; }

        /// <summary>
        /// The component's placement as the mates' solver unknowns, read again from
        /// <see cref="Transformation"/> when that changed.
        /// </summary>
        internal ComponentTransform GetTransform()
        {
            if (componentTransform == null)
                componentTransform = new ComponentTransform(this);
            else
                componentTransform.Read();
            return componentTransform;
        }

    }
}
