namespace devDept.Eyeshot.Triangulation.Dicom
{
	/// <summary>
	/// Defines the DICOM version.<br />
	/// See <a href="https://www.dicomstandard.org/using/history">Versions History</a> in the DICOM Standard.
	/// </summary>
	public enum DicomVersion
	{
		/// <summary>
		/// The input file is not a DICOM file.
		/// </summary>
		NotDicom = 0,
		/// <summary>
		/// The 3.0 is the version of the Standard, which was released in 1993.
		/// </summary>
		Dicom3 = 1,
		/// <summary>
		/// The input file follows an older version of the Standard.
		/// </summary>
		DicomOldType = 2,
		/// <summary>
		/// The input file uses an unknown transfer syntax.
		/// </summary>
		DicomUnknownTransferSyntax = 3,
	}
}
