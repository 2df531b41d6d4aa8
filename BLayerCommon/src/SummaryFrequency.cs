namespace BLayerCommon
{
    /// <summary>
    /// How often a user gets the summary email; the values are the ids of tblSummaryFrequency.
    /// ApproveEmail means approval emails only, no summary.
    /// </summary>
    public enum SummaryFrequency { None = 0, Daily = 1, Weekly = 2, Monthly = 3, ApproveEmail = 4 }
}
