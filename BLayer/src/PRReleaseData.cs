/*
 * Holds one release code and its release group in public fields that callers can overwrite.
 */
namespace BLayer
{
    class PRReleaseData
    {
        public string ReleaseCode;
        public string ReleaseGroup;

        public PRReleaseData(string releaseCode, string releaseGroup)
        {
            ReleaseCode = releaseCode;
            ReleaseGroup = releaseGroup;
        }
    }
}
