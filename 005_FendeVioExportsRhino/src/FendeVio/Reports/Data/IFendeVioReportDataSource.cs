using System.Collections.Generic;

namespace FendeVio.Reports.Data;

/// <summary>
/// The rows a job's reports are built from, handed in by the program that runs the reports. Only
/// the members the exports use.
/// </summary>
public interface IFendeVioReportDataSource
{
    List<ReportHeaderData> GetHeaderData();

    List<ElevationReportDataItem> GetElevations();

    List<OptimizedCutReportDataItem> GetOptimizedCuts();
}

/// <summary>
/// The job's header row.
/// </summary>
public class ReportHeaderData
{
    public string JobName { get; set; }

    public string VendorName { get; set; }
}

/// <summary>
/// One elevation of the job, identified by its mark.
/// </summary>
public class ElevationReportDataItem
{
    public string Mark { get; set; }

    public string SystemDescription { get; set; }
}

/// <summary>
/// One bar of the stock optimization: a cut to make, or the drop left over.
/// </summary>
public class OptimizedCutReportDataItem
{
    public bool IsDrop { get; set; }

    public string ElevationMark { get; set; }

    public string PartNumber { get; set; }

    public string FinishName { get; set; }

    public double CutLength { get; set; }

    public string ParentComponent { get; set; }

    public string CutLabel { get; set; }
}
