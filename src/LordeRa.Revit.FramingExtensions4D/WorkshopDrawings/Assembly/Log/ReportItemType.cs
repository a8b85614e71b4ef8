namespace LordeRa.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// The kind of an entry of the assembly error report.
    /// </summary>
    public enum ReportItemType
    {
        Error
    }
}
