namespace GetPODetails
{
    /// <summary>BAPIRETURN, the same layout as SapConnector.BAPIRETURN.</summary>
    [System.Serializable()] public class BAPIRETURN : SapConnector.BAPIRETURN { }
}
