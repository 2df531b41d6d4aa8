namespace ReleaseLineItem
{
    /// <summary>BAPIRET2, the same layout as EvdaTor.SAPConnector.BAPIRET2.</summary>
    [System.Serializable()] public class BAPIRET2 : EvdaTor.SAPConnector.BAPIRET2 { }
}
