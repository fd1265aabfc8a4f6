// Class DoubleBufferedListView
internal sealed class DoubleBufferedListView : System.Windows.Forms.ListView
{

	///////////////////////////////////////////////////////////////////////////
	// Constructor
	public DoubleBufferedListView()
	{
		// Painting each frame off-screen before it is shown reduces flicker when the list view
		// redraws.
		this.DoubleBuffered = true;
	}
}
