/// <summary>
/// Stage of an entry's step-by-step parsing: each entry starts at 0 (its text not read yet), moves
/// to 1 once its text is read (its references still to resolve) and ends at 2 when it is resolved.
/// The entry classes name the three stages in their own words; the names of one stage share its
/// value.
/// </summary>
internal enum ParseState
{
    Initial = 0,
    Unparsed = Initial,
    Pending = Initial,
    Start = Initial,
    Parsing = Initial,
    Reading = Initial,
    ProceedToParseAll = Initial,
    RE = Initial,
    UN = Initial,

    Parsed = 1,
    Read = Parsed,
    Linking = Parsed,
    Resolving = Parsed,
    ResolveNextArgument = Parsed,
    ParsePar = Parsed,
    RS = Parsed,
    LE = Parsed,

    Resolved = 2,
    Done = Resolved,
    Complete = Resolved,
    Ended = Resolved,
    Created = Resolved,
    ParsedAll = Resolved,
    RA = Resolved
}
