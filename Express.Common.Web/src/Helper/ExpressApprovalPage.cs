/*
 * Works out which SAP sign-in method the web and mobile sides should use. It combines the
 * configured methods from SAPSettings with a one-time check that an SAP logon ticket can be
 * obtained. IsSSOEnabledWeb and IsSSOEnabledMobile run that check and store its outcome in
 * PageStore through two private flags. The web and mobile checks share those flags.
 * WebAuthenticationMethod and MobileAuthenticationMethod only read the stored outcome. Until one
 * of the IsSSOEnabled getters has run, the outcome reads as false, so a configured
 * NetworkCredentials method is reported as the fallback or as None.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using BLayerCommon;

namespace Express.Common.Web.Helper
{
    public class ExpressApprovalPage : ExpressPage
    {
        public enum ApprovalStatus { ReadyForApproval, Approved, Error }

        public bool IsSSOEnabledWeb
        {
            get
            {
                // Only the NetworkCredentials method depends on a logon ticket. The probe is
                // skipped once HaveCheckedForSAPLogonTicket is stored, so it runs at most once per
                // PageStore lifetime.
                if (BLayerCommon.SAPSettings.WebAuthenticationMethod == SAPSettings.AuthMethod.NetworkCredentials
                    && !HaveCheckedForSAPLogonTicket)
                {
                    this.SuccessfullyRetrievedLogonTicket
                        = new BLayerCommon.SAPSettings().TestLogonTicketIsAvailable();

                    this.HaveCheckedForSAPLogonTicket = true;
                }

                // The result reflects the configured method, not the probe outcome. With
                // NetworkCredentials and no ticket available, this still returns true.
                return (BLayerCommon.SAPSettings.WebAuthenticationMethod != BLayerCommon.SAPSettings.AuthMethod.None);
            }
        }

        public SAPSettings.AuthMethod WebAuthenticationMethod
        {
            get
            {
                // Trace: configured NetworkCredentials, ticket not retrieved, fallback setting on
                // gives NetworkCredentialsWithWebLoginTicketPwdFailback. With the setting off it
                // gives None. A retrieved ticket keeps NetworkCredentials. Any other configured
                // method passes through unchanged.
                if (SAPSettings.WebAuthenticationMethod == SAPSettings.AuthMethod.NetworkCredentials)
                {
                    // This system setting decides whether a missing ticket falls back to the
                    // login/password method or disables SAP sign-in entirely.
                    if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.UseLoginPasswordMethodWhenWebLoginTicketFails))
                    {
                        if (!this.SuccessfullyRetrievedLogonTicket)
                            return SAPSettings.AuthMethod.NetworkCredentialsWithWebLoginTicketPwdFailback;
                        else
                            return SAPSettings.WebAuthenticationMethod;
                    }
                    else
                    {
                        if (!this.SuccessfullyRetrievedLogonTicket)
                            return SAPSettings.AuthMethod.None;
                        else
                            return SAPSettings.WebAuthenticationMethod;
                    }
                }
                else
                    return SAPSettings.WebAuthenticationMethod;
            }
        }

        /// <summary>
        /// True only when NetworkCredentials is configured, no ticket was retrieved and the
        /// password fallback setting is on.
        /// </summary>
        public bool IsWebSAPLoginTicketWinPwdMethod
        {
            get
            {
                return (this.WebAuthenticationMethod == SAPSettings.AuthMethod.NetworkCredentialsWithWebLoginTicketPwdFailback);
            }
        }

        public bool IsSSOEnabledMobile
        {
            get
            {
                // This shares the flags used by the web getter. If the web probe has already run,
                // this block is skipped and the web result is reused.
                if (BLayerCommon.SAPSettings.MobileAuthenticationMethod == SAPSettings.AuthMethod.NetworkCredentials
                    && !HaveCheckedForSAPLogonTicket)
                {
                    this.SuccessfullyRetrievedLogonTicket
                        = new BLayerCommon.SAPSettings().TestLogonTicketIsAvailable();

                    this.HaveCheckedForSAPLogonTicket = true;
                }

                return (BLayerCommon.SAPSettings.MobileAuthenticationMethod != BLayerCommon.SAPSettings.AuthMethod.None);
            }
        }

        public SAPSettings.AuthMethod MobileAuthenticationMethod
        {
            get
            {
                // This mirrors the web decision, using the mobile configured method and the same
                // shared ticket outcome.
                if (SAPSettings.MobileAuthenticationMethod == SAPSettings.AuthMethod.NetworkCredentials)
                {
                    if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.UseLoginPasswordMethodWhenWebLoginTicketFails))
                    {
                        if (!this.SuccessfullyRetrievedLogonTicket)
                            return SAPSettings.AuthMethod.NetworkCredentialsWithWebLoginTicketPwdFailback;
                        else
                            return SAPSettings.MobileAuthenticationMethod;
                    }
                    else
                    {
                        if (!this.SuccessfullyRetrievedLogonTicket)
                            return SAPSettings.AuthMethod.None;
                        else
                            return SAPSettings.MobileAuthenticationMethod;
                    }
                }
                else
                    return SAPSettings.MobileAuthenticationMethod;
            }
        }

        public bool SAPRetailMode
        {
            get
            {
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SAPRetailMode);
            }
        }

        public bool IsMobileSAPLoginTicketWinPwdMethod
        {
            get
            {
                return (this.MobileAuthenticationMethod == SAPSettings.AuthMethod.NetworkCredentialsWithWebLoginTicketPwdFailback);
            }
        }

        /// <summary>
        /// If the value was never stored, it reads as false, which lets the probe run on first
        /// access.
        /// </summary>
        private bool HaveCheckedForSAPLogonTicket
        {
            get
            {
                return (PageStore[this, "HaveCheckedForSAPLogonTicket"] != null && (bool)PageStore[this, "HaveCheckedForSAPLogonTicket"]);
            }
            set
            {
                PageStore[this, "HaveCheckedForSAPLogonTicket"] = value;
            }
        }

        /// <summary>
        /// If the value was never stored, it reads as false. The authentication-method getters then
        /// treat the ticket as unavailable.
        /// </summary>
        private bool SuccessfullyRetrievedLogonTicket
        {
            get
            {
                return (PageStore[this, "SuccessfullyRetrievedLogonTicket"] != null && (bool)PageStore[this, "SuccessfullyRetrievedLogonTicket"]);
            }
            set
            {
                PageStore[this, "SuccessfullyRetrievedLogonTicket"] = value;
            }
        }
    }
}
