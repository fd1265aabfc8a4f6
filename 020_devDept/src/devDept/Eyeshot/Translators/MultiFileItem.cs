using devDept.Eyeshot.Entities;
using devDept.Serialization;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Represents a supporting file to be exported along with the main model file.
	/// </summary>
	public partial class MultiFileItem
	{
		public readonly string FullPath;
		public readonly fileType FileType;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal readonly Entity entity;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal readonly bool fileExists;

		/// <summary>
		/// Items made through this public constructor carry no entity; only the internal
		/// constructor attaches one.
		/// </summary>
		public MultiFileItem(string fullPath, fileType fileType)
			: this(null, fullPath, fileType)
		{
		}

		internal MultiFileItem(Entity entity, string fullPath, fileType fileType)
		{
			this.entity = entity;
			FullPath = fullPath;
			FileType = fileType;
			// File existence is checked once, here, so a file created or deleted afterwards is not
			// reflected in fileExists.
			fileExists = File.Exists(FullPath);
		}

		/// <summary>
		/// Gets the name of the block referencing the file.
		/// </summary>
		public string BlockName => Path.GetFileNameWithoutExtension(FullPath);

		internal string GetDirectory() => Path.GetDirectoryName(FullPath);

		internal string GetFileName() => Path.GetFileName(FullPath);

		/// <summary>
		/// Only the file name is kept, so "C:\a\b.png" combined with "D:\out" gives "D:\out\b.png".
		/// </summary>
		internal string CombineWithDirectory(string directory)
		{
			return Path.Combine(directory, GetFileName());
		}

		public override string ToString() => $"[{FileType}] {FullPath}";
	}
}
