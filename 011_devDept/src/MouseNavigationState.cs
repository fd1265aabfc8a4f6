// Class MouseNavigationState
internal sealed class MouseNavigationState
{

	///////////////////////////////////////////////////////////////////////////
	// Constructor
	public MouseNavigationState()
	{
		this.smoothingEnabled = true;
		this.pendingCapture = false;
		this.Offset = devDept.Geometry.Point2D.Origin;
		// With damping 0.2 the newest sample weighs 1, the one before 0.2, then 0.04, and so on,
		// so the smoothed offset follows the cursor closely.
		this.Damping = 0.2;
		// historyLength must be at most half of history's length (20 doubles hold 10 X,Y pairs),
		// or AddSample indexes past the end of the array.
		this.historyLength = 10;
		this.center.X = this.center.Y = 0;
		this.lastCursorPosition.X = this.lastCursorPosition.Y = 0;
	}

	///////////////////////////////////////////////////////////////////////////
	// Methods
	public bool IsSmoothingEnabled()
	{
		return this.smoothingEnabled;
	}

	public void SetSmoothingEnabled(bool enabled)
	{
		this.smoothingEnabled = enabled;
	}

	/// <summary>
	/// Shifts every stored pair one slot older and drops the oldest, puts the new sample in slot 0,
	/// then averages all slots with slot j weighted by Damping to the power j.
	/// </summary>
	private void AddSample(devDept.Geometry.Point2D sample)
	{
		for (int i = this.historyLength - 1; i > 0; i--)
		{
			this.history[i * 2] = this.history[(i - 1) * 2];
			this.history[i * 2 + 1] = this.history[(i - 1) * 2 + 1];
		}
		this.history[0] = sample.X;
		this.history[1] = sample.Y;
		// Example: after ClearHistory, samples 10 then 20 in X with Damping 0.2 give (20*1 +
		// 10*0.2) / about 1.25 = about 17.6, because the zero slots still count in the weight sum.
		double num2 = 0.0;
		double num3 = 0.0;
		double num4 = 0.0;
		// The first weight is always 1, so for any non-negative Damping the weight sum is at least
		// 1 and the divisions below cannot be by zero.
		double num = 1.0;
		for (int j = 0; j < this.historyLength; j++)
		{
			num2 += this.history[j * 2] * num;
			num3 += this.history[j * 2 + 1] * num;
			num4 += num;
			num *= this.Damping;
		}
		this.smoothed[0] = num2 / num4;
		this.smoothed[1] = num3 / num4;
	}
	public void UpdateOffset(devDept.Eyeshot.Control.Workspace workspace, System.Drawing.Point position)
	{
		// The center is recomputed on every call, so a resize of the workspace is picked up before
		// the offset is measured.
		this.center.X = workspace.GetWidth() / 2;
		this.center.Y = workspace.GetHeight() / 2;
		// A CaptureCenter that was deferred because the center was still unknown runs here, now
		// that the size is set.
		if (this.pendingCapture)
		{
			this.pendingCapture = false;
			this.CaptureCenter(workspace);
		}
		// Y is flipped so that up is positive: with center (400,300), cursor (410,290) gives
		// offset (10,10).
		this.Offset.X = (double)(position.X - this.center.X);
		this.Offset.Y = (double)(this.center.Y - position.Y);
		if (this.smoothingEnabled)
		{
			// The raw offset goes into the history, and Offset is then replaced by the weighted
			// average.
			this.AddSample(this.Offset);
			this.Offset.X = this.smoothed[0];
			this.Offset.Y = this.smoothed[1];
		}
	}
	/// <summary>
	/// Before the first UpdateOffset the center is (0,0), so the cursor move is deferred to the
	/// next UpdateOffset; once the center is known the cursor jumps there at once.
	/// </summary>
	public void CaptureCenter(devDept.Eyeshot.Control.Workspace workspace)
	{
		if (this.center.X == 0 || this.center.Y == 0)
		{
			this.pendingCapture = true;
		}
		else
		{
			this.SetPosition(workspace, this.center.X, this.center.Y);
		}
		// The toolbar is made visible even when the cursor move is deferred.
		workspace.IsToolbarVisible = true;
	}
	private void SetPosition(devDept.Eyeshot.Control.Workspace workspace, int x, int y)
	{
		System.Drawing.Point point = new System.Drawing.Point(x, y);
		// The client coordinates are divided by the workspace scaling level on each axis before
		// being mapped to screen coordinates.
		System.Windows.Point point2 = workspace.PointToScreen(new System.Windows.Point((double)point.X / workspace.GetScalingLevel().Width, (double)point.Y / workspace.GetScalingLevel().Height));
		// Fractional screen coordinates are cut off by the int casts.
		System.Windows.Forms.Cursor.Position = new System.Drawing.Point((int)point2.X, (int)point2.Y);
		// The target is stored as given, before scaling and screen mapping.
		this.lastCursorPosition.X = x;
		this.lastCursorPosition.Y = y;
	}
	/// <summary>
	/// Row 0 of buttonStates holds each button's current state and row 1 its state before the last
	/// change; pressing copies current into previous, then sets current to true.
	/// </summary>
	internal void PressButtons(System.Windows.Forms.MouseButtons buttons)
	{
		int[] array = this.ReturnMouseStates(buttons);
		if (array != null)
		{
			foreach (int num in array)
			{
				this.buttonStates[1, num] = this.buttonStates[0, num];
				this.buttonStates[0, num] = true;
			}
		}
	}
	/// <summary>
	/// True when every button in the combination is down in row 0; for a value that
	/// ReturnMouseStates maps to null, the result is true only for None.
	/// </summary>
	public bool AreButtonsDown(System.Windows.Forms.MouseButtons buttons)
	{
		int[] array = this.ReturnMouseStates(buttons);
		if (array != null)
		{
			bool flag = true;
			foreach (int num in array)
			{
				flag = flag && this.buttonStates[0, num];
			}
			if (flag)
			{
				return true;
			}
		}
		return buttons == System.Windows.Forms.MouseButtons.None;
	}
	public bool AreButtonsUp(System.Windows.Forms.MouseButtons buttons)
	{
		// Because of the None case above, AreButtonsUp(None) is false.
		return !this.AreButtonsDown(buttons);
	}
	/// <summary>
	/// Maps Left, Right, Middle and each combination of them to buttonStates columns 0, 1 and 2;
	/// any other value, such as None or a value that includes an XButton, gives null.
	/// </summary>
	private int[] ReturnMouseStates(System.Windows.Forms.MouseButtons buttons)
	{
		int[] array = null;
		switch (buttons)
		{
		case System.Windows.Forms.MouseButtons.Left:
			// A new one-element int array holds a single zero, which is the left-button column.
			array = new int[1];
			break;
		case System.Windows.Forms.MouseButtons.Right:
			array = new int[]
			{
				1
			};
			break;
		case System.Windows.Forms.MouseButtons.Middle:
			array = new int[]
			{
				2
			};
			break;
		case System.Windows.Forms.MouseButtons.Left | System.Windows.Forms.MouseButtons.Right:
			array = new int[]
			{
				0,
				1
			};
			break;
		case System.Windows.Forms.MouseButtons.Left | System.Windows.Forms.MouseButtons.Right | System.Windows.Forms.MouseButtons.Middle:
			array = new int[]
			{
				0,
				1,
				2
			};
			break;
		case System.Windows.Forms.MouseButtons.Left | System.Windows.Forms.MouseButtons.Middle:
			array = new int[]
			{
				0,
				2
			};
			break;
		case System.Windows.Forms.MouseButtons.Right | System.Windows.Forms.MouseButtons.Middle:
			array = new int[]
			{
				1,
				2
			};
			break;
		}
		return array;
	}
	/// <summary>
	/// Mirrors PressButtons: each current state is saved to row 1, then set to false.
	/// </summary>
	internal void ReleaseButtons(System.Windows.Forms.MouseButtons buttons)
	{
		int[] array = this.ReturnMouseStates(buttons);
		if (array != null)
		{
			foreach (int num in array)
			{
				this.buttonStates[1, num] = this.buttonStates[0, num];
				this.buttonStates[0, num] = false;
			}
		}
	}
	/// <summary>
	/// Only the samples are zeroed, not smoothed, so Offset keeps its last smoothed value until the
	/// next UpdateOffset, and early averages after clearing are pulled toward zero.
	/// </summary>
	internal void ClearHistory()
	{
		for (int i = 0; i < this.history.Length; i++)
		{
			this.history[i] = 0.0;
		}
	}
	internal void ClearButtonStates()
	{
		// GetLength(1) is the number of button columns, 3.
		int length = this.buttonStates.GetLength(1);
		for (int i = 0; i < length; i++)
		{
			// The same as ReleaseButtons for all buttons: the prior state stays readable in row 1.
			this.buttonStates[1, i] = this.buttonStates[0, i];
			this.buttonStates[0, i] = false;
		}
	}

	///////////////////////////////////////////////////////////////////////////
	// Fields
	private int historyLength;
	/// <summary>
	/// UpdateOffset overwrites this field on every call, smoothed when smoothing is on.
	/// </summary>
	public devDept.Geometry.Point2D Offset;
	/// <summary>
	/// Not range-checked; values between 0 and 1 make older samples count less.
	/// </summary>
	public double Damping;
	private bool pendingCapture;
	private bool smoothingEnabled;
	private System.Drawing.Point center;
	private System.Drawing.Point lastCursorPosition;
	private double[] smoothed = new double[2];
	/// <summary>
	/// Interleaved X,Y pairs with the newest pair at indices 0 and 1.
	/// </summary>
	private double[] history = new double[20];
	/// <summary>
	/// Rows are [current, previous]; columns are left, right and middle.
	/// </summary>
	private bool[,] buttonStates = new bool[2, 3];
}
