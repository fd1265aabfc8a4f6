/*
 * Contract for IFC objects carrying a GUID string, a parent string, string identification pairs,
 * two-level nested property maps and local and global transformations.
 */
using devDept.Geometry;
using System.Collections.Generic;

namespace devDept.Eyeshot.Translators
{
	public interface IEyeIfcObject
	{
		string GUID { get; set; }
		string Parent { get; set; }
		Dictionary<string, string> Identification { get; set; }
		Dictionary<string, Dictionary<string, object>> Properties { get; set; }
		Transformation LocalTransformation { get; set; }
		Transformation GlobalTransformation { get; set; }
	}
}
