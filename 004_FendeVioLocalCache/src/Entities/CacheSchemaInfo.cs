/*
 * A plain data record pairing a row id with a stored schema version number.
 */
namespace FendeVio.LocalCache.Entities
{
    public class CacheSchemaInfo
    {
        public int Id { get; set; }
        public int Version { get; set; }
    }
}
