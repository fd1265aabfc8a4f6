using System.Runtime.CompilerServices;

// The library's solvers and mates are internal; the tests reach them as the library's own
// callers do.
[assembly: InternalsVisibleTo("devDept.Tests")]
