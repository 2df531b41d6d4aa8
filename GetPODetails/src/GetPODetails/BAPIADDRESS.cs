namespace GetPODetails
{
    /// <summary>BAPIADDRESS, the same layout as SapConnector.BAPIADDRESS (the PO vendor address PODetails.POAddress gives).</summary>
    [System.Serializable()] public class BAPIADDRESS : SapConnector.BAPIADDRESS { }
}
