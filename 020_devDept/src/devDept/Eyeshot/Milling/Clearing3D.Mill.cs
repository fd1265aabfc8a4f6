namespace devDept.Eyeshot.Milling
{
	public partial class Clearing3D
	{
		/// <summary>The clearing's first pass runs on the waterline itself, so its waterlines are the cutter centre's paths.</summary>
		protected override bool CutterCentreWaterlines => true;
	}
}
