/*
 * Adds no members; it forwards an entity and its parent block reference stack to SilhoWireData.
 */
using System.Collections.Generic;

internal sealed class SilhouetteWireRecord : devDept.Eyeshot.SilhoWireData
{
    public SilhouetteWireRecord(devDept.Eyeshot.Entities.Entity entity, Stack<devDept.Eyeshot.Entities.BlockReference> parents)
        : base(entity, parents)
    {
    }
}
