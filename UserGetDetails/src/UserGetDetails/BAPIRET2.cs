namespace UserGetDetails
{
    /// <summary>BAPIRET2, the same layout as ReadText.BAPIRET2.</summary>
    [System.Serializable()] public class BAPIRET2 : ReadText.BAPIRET2 { }
}
