/*
 * Keeps the metadata, elevation and framing system given to its constructor in private fields for
 * use by DefineRakes.
 */
using FendeVio.Models;

namespace FendeVio.Core.Metadata.Generators
{
    public class RakeNortetro
    {
        ElevationMetadata _metadata;
        Elevation _elevation;
        FramingSystem _framingSystem;

        /// <summary>
        /// All three arguments are stored as given, with no null checks.
        /// </summary>
        public RakeNortetro(ElevationMetadata metadata, Elevation elevation, FramingSystem framingSystem)
        {
            _metadata = metadata;
            _elevation = elevation;
            _framingSystem = framingSystem;
        }
        public void DefineRakes()
        {
        }
    }
}
