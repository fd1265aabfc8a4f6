using System;
using System.Text;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    public abstract partial class EntitySurrogate
    {
        /// <summary>What the file keeps of the entity.</summary>
        public contentType Content = contentType.GeometryAndTessellation;

        /// <summary>The version of the saved data this surrogate was written with.</summary>
        public int Version = Serializer.CurrentVersion;

        /// <summary>The log of the reading that turns this surrogate back into an entity (none: nothing is logged).</summary>
        [NonSerialized]
        internal StringBuilder Log;

        /// <summary>The entity this surrogate was made from, as the reading asks for it.</summary>
        internal Entity ToObject()
        {
            return ConvertToObject();
        }

        /// <summary>Whether the saved data can make the entity back; the kinds that can lack data check theirs.</summary>
        protected virtual bool CheckSurrogateData(string logMessage = null)
        {
            return true;
        }

        protected void WriteLog(string message)
        {
            Log?.AppendLine(GetType().Name + ": " + message);
        }

        /// <summary>
        /// An entity with no geometry that stands where the saved one can't be made, so that the
        /// reading goes on; it keeps the name of the kind it stands for.
        /// </summary>
        protected Entity CreateGhostEntity(string typeName)
        {
            Ghost ghost = new Ghost();
            ghost.EntityData = typeName;
            CopyDataToObject(ghost);
            return ghost;
        }
    }
}
