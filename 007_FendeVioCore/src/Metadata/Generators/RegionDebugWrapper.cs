/*
 * Pairs an Eyeshot Region with a text identifier and an optional stack trace, all settable after
 * construction, so a region can be tagged while debugging.
 */
using devDept.Eyeshot.Entities;

namespace FendeVio.Core.Metadata.Generators
{
    public class RegionDebugWrapper
    {
        public RegionDebugWrapper(Region region, string identifier, string? stackTrace = null)
        {
            Region = region;
            Identifier = identifier;
            StackTrace = stackTrace;
        }

        public Region Region { get; set; }
        public string Identifier { get; set; }
        /// <summary>
        /// Null when no stack trace was passed to the constructor.
        /// </summary>
        public string? StackTrace { get; set; }
    }
}
