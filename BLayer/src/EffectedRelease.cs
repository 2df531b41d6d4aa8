/*
 * Holds one release entry: a release code, its text and the SAP user profile that released it. The
 * constructor sets all three through the properties, which stay freely readable and replaceable
 * afterwards.
 */
namespace BLayer
{
    public class EffectedRelease
    {
        private string releaseCode;
        private string releaseCodeText;
        private BLayerCommon.SAPUserProfile releaseByUser;

        public EffectedRelease(string code,string codeText,BLayerCommon.SAPUserProfile releaseBy)
        {
            ReleaseCode = code;
            ReleaseCodeText = codeText;
            ReleaseByUser = releaseBy;
        }
        public string ReleaseCode { get => releaseCode; set => releaseCode = value; }
        public string ReleaseCodeText { get => releaseCodeText; set => releaseCodeText = value; }
        public BLayerCommon.SAPUserProfile ReleaseByUser { get => releaseByUser; set => releaseByUser = value; }
    }
}
