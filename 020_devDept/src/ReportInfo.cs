/*
 * Mutable holder for report fields with no validation: until they are set, the strings, array and
 * dictionaries are null and Timestamp has DateTime's default value. The getters return the stored
 * array and dictionary references themselves, so changes made through them affect this instance.
 */
using System;
using System.Collections.Generic;

internal sealed class ReportInfo
{
	private DateTime t_Timestamp;
	private string licenseStatus;
	private string operatingSystem;
	private string[] parentProcesses;
	private Dictionary<string, string> arguments;
	private Dictionary<string, string> variables;

	public ReportInfo()
	{
	}

	public DateTime Timestamp
	{
		get { return t_Timestamp; }
		set { t_Timestamp = value; }
	}

	public string LicenseStatus
	{
		get { return licenseStatus; }
		set { licenseStatus = value; }
	}

	public string OperatingSystem
	{
		get { return operatingSystem; }
		set { operatingSystem = value; }
	}

	public string[] ParentProcesses
	{
		get { return parentProcesses; }
		set { parentProcesses = value; }
	}

	public Dictionary<string, string> Arguments
	{
		get { return arguments; }
		set { arguments = value; }
	}

	public Dictionary<string, string> Variables
	{
		get { return variables; }
		set { variables = value; }
	}
}
