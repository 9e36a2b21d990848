using System.Data;

/// <summary>
/// The data set that ItemListReport3's bindings name.
/// </summary>
public sealed class ReportDataSet : DataSet
{
}
