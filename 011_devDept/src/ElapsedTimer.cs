// Class ElapsedTimer
internal sealed class ElapsedTimer : PointSetBase
{

	///////////////////////////////////////////////////////////////////////////
	// Constructor
	public ElapsedTimer(devDept.Geometry.Point3D[] points) : base(points, 1.0)
	{
		// A new stopwatch starts stopped, so GetElapsedSeconds throws until RestartTimer has been
		// called at least once.
		this.stopwatch = new System.Diagnostics.Stopwatch();
	}
	///////////////////////////////////////////////////////////////////////////
	// Methods
	public bool IsTiming() // IsRunning
	{
		return this.stopwatch.IsRunning;
	}

	/// <summary>
	/// Returns the seconds since the last restart and restarts at once, so back-to-back calls
	/// measure consecutive intervals that neither overlap nor leave gaps.
	/// </summary>
	protected override double GetElapsedSeconds()
	{
		if (!this.stopwatch.IsRunning)
		{
			// Asking for an interval from a stopped or reset stopwatch raises an error instead of
			// returning zero.
			throw new devDept.EyeshotException(ResourceDecoder.Lookup(665463288));
		}
		double totalSeconds = this.stopwatch.Elapsed.TotalSeconds;
		this.RestartTimer();
		return totalSeconds;
	}

	public void RestartTimer() // Restart
	{
		this.stopwatch.Restart();
	}

	public void ResetTimer() // Reset
	{
		// Reset stops and zeroes the stopwatch, so IsTiming turns false and GetElapsedSeconds
		// throws until RestartTimer runs again.
		this.stopwatch.Reset();
	}


	///////////////////////////////////////////////////////////////////////////
	// Fields
	private readonly System.Diagnostics.Stopwatch stopwatch;
}
