namespace GetPODetails
{
    /// <summary>BAPIPAREX, the same layout as SapConnector.BAPIPAREX.</summary>
    [System.Serializable()] public class BAPIPAREX : SapConnector.BAPIPAREX { }
}
