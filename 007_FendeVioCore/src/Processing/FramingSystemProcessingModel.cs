/*
 * Extends a framing system with lazily filled profile values for left and right wall jambs and
 * verticals. Each value is taken from the first assembly of that type with Order 0, or from the
 * system's own Profile when no such assembly exists.
 */
using System.Linq;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Processing
{
    public class FramingSystemProcessingModel : FramingSystem
    {
        private double _LeftWallJambProfile;
        private double _RightWallJambProfile;
        private double _VerticalProfile;

        public double LeftWallJambProfile
        {
            get
            {
                GetDefaultAssemblyProfile(ref _LeftWallJambProfile, AssemblyType.WallJambLeft);
                return _LeftWallJambProfile;
            }
        }

        public double RightWallJambProfile
        {
            get
            {
                GetDefaultAssemblyProfile(ref _RightWallJambProfile, AssemblyType.WallJambRight);
                return _RightWallJambProfile;
            }
        }

        public double VerticalProfile
        {
            get
            {
                GetDefaultAssemblyProfile(ref _VerticalProfile, AssemblyType.Vertical);
                return _VerticalProfile;
            }
        }

        private void GetDefaultAssemblyProfile(ref double currentValue, AssemblyType assemblyType)
        {
            // Zero marks a value as not yet resolved, so a resolved profile of zero is looked up
            // again on every read. Nonzero values are cached, so later changes to Assemblies or
            // Profile are not seen.
            if (currentValue == 0)
            {
                // Initialize once per framingSystem
                var frame = Assemblies.FirstOrDefault(a => a.Type == assemblyType && a.Order == 0);

                if (frame != null)
                {
                    currentValue = frame.Profile;
                }
                else
                {
                    currentValue = Profile;
                }
            }
        }
    }

}
