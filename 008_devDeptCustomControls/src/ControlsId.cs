namespace devDept.CustomControls
{
	/// <summary>
	/// IDs of child controls in the native Windows common file dialog, used to find or change those
	/// controls. The numbers must match the dialog's own IDs and are not sequential, so every
	/// member keeps an explicit value.
	/// </summary>
	internal enum ControlsId
	{
		/// <summary>
		/// Identifies the 'Ok' button.
		/// </summary>
		ButtonOk = 1,
		/// <summary>
		/// Identifies the 'Cancel' button.
		/// </summary>
		ButtonCancel = 2,
		/// <summary>
		/// Identifies the 'Help' button.
		/// </summary>
		ButtonHelp = 1038,
		/// <summary>
		/// Identifies the 'GroupFolder'.
		/// </summary>
		GroupFolder = 1088,
		/// <summary>
		/// Identifies the label that displays the text "Files of type".
		/// </summary>
		LabelFileType = 1089,
		/// <summary>
		/// Identifies the label that displays the text "File name".
		/// </summary>
		LabelFileName = 1090,
		/// <summary>
		/// Identifies the label that displays the text "Look In".
		/// </summary>
		LabelLookIn = 1091,
		/// <summary>
		/// Identifies the default view control and is used to control the default view.
		/// </summary>
		DefaultView = 1121,
		/// <summary>
		/// Identifies toolbar.
		/// </summary>
		LeftToolBar = 1184,
		/// <summary>
		/// Identifies the 'File name' combo box.
		/// </summary>
		ComboFileName = 1148,
		/// <summary>
		/// Identifies the 'Files of type' combo box.
		/// </summary>
		ComboFileType = 1136,
		/// <summary>
		/// Identifies the 'Look In' combo box.
		/// </summary>
		ComboFolder = 1137,
		/// <summary>
		/// Identifies the "Open as read-only" check box.
		/// </summary>
		CheckBoxReadOnly = 1040,
	}
}
