/*
 * Holds a reason string and its description. Both are set by the constructor and can be changed
 * later through the properties, and nothing checks them, so either may be null.
 */
namespace BLayer
{
    public class VarianceReason
    {
        private string reason;
        private string description;

        public VarianceReason(string reason, string description)
        {
            this.reason = reason;
            this.description = description;
        }

        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
