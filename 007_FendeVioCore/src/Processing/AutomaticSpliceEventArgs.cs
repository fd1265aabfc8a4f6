/*
 * Payload for one AutomaticSpliceEvent publish: the cut-length errors grouped by a string key,
 * which OptimizerService sets to the elevation id.
 */
using System.Collections.Generic;
using System.Linq;

namespace FendeVio.Core.Processing;

public class AutomaticSpliceEventArgs
{

    public IEnumerable<IGrouping<string, CutLengthError>> GroupedCutLengthErrors;
    public AutomaticSpliceEventArgs(IEnumerable<IGrouping<string, CutLengthError>> groupedCutLengthErrors)
    {
        GroupedCutLengthErrors = groupedCutLengthErrors;
    }
}
