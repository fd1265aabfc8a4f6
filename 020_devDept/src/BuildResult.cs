/*
 * Holds the section groups and warning messages that ModelBuilder.Build collects.
 */
using System.Collections.Generic;

internal sealed class BuildResult
{
	public List<SectionGroup> Groups = new List<SectionGroup>();

	public List<string> Warnings = new List<string>();
}
