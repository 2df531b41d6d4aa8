/*
 * Holds one release strategy and group with eight release code slots, all set through the
 * constructor and exposed only through read-only properties. Nothing in the type changes these
 * values after construction, so an instance can be shared without its codes shifting. The
 * constructor stores each argument as given, without checks, so null or empty codes pass through
 * unchanged to readers.
 */
namespace BLayer
{
    public class ReleaseStep
    {
        private string _ReleaseStrategy;
        private string _ReleaseGroup;

        private string _ReleaseCode1;
        private string _ReleaseCode2;
        private string _ReleaseCode3;
        private string _ReleaseCode4;
        private string _ReleaseCode5;
        private string _ReleaseCode6;
        private string _ReleaseCode7;
        private string _ReleaseCode8;

        /// <summary>
        /// Arguments map by position, with releaseCode1 becoming ReleaseCode1 and so on, so
        /// swapping two arguments silently swaps those slots.
        /// </summary>
        public ReleaseStep(string releaseStrategy, string releaseGroup, string releaseCode1, string releaseCode2, string releaseCode3, string releaseCode4, string releaseCode5, string releaseCode6, string releaseCode7, string releaseCode8)
        {
            _ReleaseStrategy = releaseStrategy;
            _ReleaseGroup = releaseGroup;

            _ReleaseCode1 = releaseCode1;
            _ReleaseCode2 = releaseCode2;
            _ReleaseCode3 = releaseCode3;
            _ReleaseCode4 = releaseCode4;
            _ReleaseCode5 = releaseCode5;
            _ReleaseCode6 = releaseCode6;
            _ReleaseCode7 = releaseCode7;
            _ReleaseCode8 = releaseCode8;
        }

        public string ReleaseStrategy
        {
            get { return _ReleaseStrategy; }
        }

        public string ReleaseGroup
        {
            get { return _ReleaseGroup; }
        }

        /// <summary>
        /// The eight code getters each return their slot directly, so an unused slot reads as
        /// whatever the caller passed, such as null.
        /// </summary>
        public string ReleaseCode1
        {
            get { return _ReleaseCode1; }
        }

        public string ReleaseCode2
        {
            get { return _ReleaseCode2; }
        }

        public string ReleaseCode3
        {
            get { return _ReleaseCode3; }
        }

        public string ReleaseCode4
        {
            get { return _ReleaseCode4; }
        }

        public string ReleaseCode5
        {
            get { return _ReleaseCode5; }
        }

        public string ReleaseCode6
        {
            get { return _ReleaseCode6; }
        }

        public string ReleaseCode7
        {
            get { return _ReleaseCode7; }
        }

        public string ReleaseCode8
        {
            get { return _ReleaseCode8; }
        }
    }
}
