/*
 * Pairs an outline region with the panel infill that fills it; both are fixed at construction.
 */
using devDept.Eyeshot.Entities;
using FendeVio.Models;

namespace FendeVio.Core.Metadata
{
	public class OpeningInfillRegion
	{
		public OpeningInfillRegion(Region region, PanelInfill fill)
		{
			Region = region;
			Fill = fill;
		}

		public Region Region { get; }

		public PanelInfill Fill { get; }
	}
}
