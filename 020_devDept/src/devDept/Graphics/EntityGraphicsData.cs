using System;

namespace devDept.Graphics
{
    /// <summary>
    /// Plain stand-in for the renderer's per-entity graphics buffers: there is no renderer in this
    /// build, so it holds nothing and disposing it frees nothing.
    /// </summary>
    public partial class EntityGraphicsData : IDisposable
    {
        public void Dispose() { }

        /// <summary>What the buffers were made for (the entity, or the part of one).</summary>
        public object Parent { get; set; }

        /// <summary>True when the buffers can be drawn (the stand-in's always can: there is nothing to compile).</summary>
        public bool IsValid() => true;
    }
}
