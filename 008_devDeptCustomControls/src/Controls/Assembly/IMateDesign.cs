/*
 * Extends the workspace contract with a current state, two drag flags, an entity index and a
 * solved flag.
 */
using devDept.Eyeshot;

namespace devDept.CustomControls.Controls.Assembly
{
	public interface IMateDesign : IWorkspace
	{
		public State CurrentState { get; set; }
		public bool CurrentlyDragging { get; set; }
		public bool IsDragging { get; }
		public int EntityIndex { get; set; }
		public bool AlreadySolved { get; set; }
	}
}
