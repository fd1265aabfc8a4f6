using FendeVio.Models;

namespace FendeVio.Core.Metadata.Generators
{
	/// <summary>
	/// Holds the elevation, framing system, job and metadata used to produce splice metadata for
	/// one elevation.
	/// </summary>
	public class SpliceNortetro
	{
		private ElevationMetadata _metadata;
		private Elevation _elevation;
		private FramingSystem _framingSystem;
		private Job _job;
		private SharedNortetro _sharedNortetro;

		public SpliceNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata, Job job)
		{
			_elevation = elevation;
			_metadata = metadata;
			_framingSystem = framingSystem;
			_job = job;
			// Each instance creates its own SharedNortetro helper instead of receiving one from
			// the caller.
			_sharedNortetro = new SharedNortetro();
		}
	}
}
