using MongoDB.Bson.Serialization.Attributes;
using FendeVio.Models.SimpleTypes;

namespace FendeVio.Core.Metadata
{
    public class PressurePlateRow
    {
        public PressurePlateRow()
        {
        }
    }
}
