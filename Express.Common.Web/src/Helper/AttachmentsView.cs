/*
 * Loads the attachments for one object through AttachmentHelper, keeps the list and an emptiness
 * flag in PageStore, and binds the list to either the mobile or the desktop repeater. A link click
 * later searches that stored list for the clicked document and has the helper write it to the
 * current response. The click handler reads only what Populate stored, so Populate must have
 * filled PageStore first. Failures in either method are logged and shown as page errors.
 */
using BLayerCommon;
using Common.Web;
using Common.Web.Helper;
using Common.Web.Logic;
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace Express.Common.Web.Helper
{
    public partial class AttachmentsView : ExpressControl
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public void Populate(string objKey, string objId)
        {
            try
            {
                AttachmentHelper attachmentHelper = new AttachmentHelper();
                // The helper takes the id first and the key second, the reverse of this method's
                // parameter order.
                attachmentHelper.Populate(objId, objKey);
                AttachmentsList = attachmentHelper.GetList();

                // With zero attachments this stores false.
                this.HasData = this.AttachmentsList.Count > 0;

                // Only one repeater is bound per call; the other keeps whatever it held before.
                if (this.IsMobilePage)
                {
                    rptMobile.DataSource = AttachmentsList;
                    rptMobile.DataBind();
                }
                else
                {
                    rptAttachments.DataSource = AttachmentsList;
                    rptAttachments.DataBind();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and added as a page error, not rethrown, so
                // AttachmentsList and HasData may be unset or left from an earlier call.
                logger.ErrorException(ex.Message, ex);
                base.AddError(ex.Message);
            }
        }

        public List<BLayerCommon.Attachment> AttachmentsList
        {
            get { return (List<BLayerCommon.Attachment>)this.PageStore["AttachmentsList"]; }
            set { this.PageStore["AttachmentsList"] = value; }
        }

        public bool HasData
        {
            // Unboxing a missing entry throws, so reading this before Populate has stored it
            // fails.
            get { return (bool)this.PageStore["HasData"]; }
            set { this.PageStore["HasData"] = value; }
        }

        public void lnkAttach_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Attachment attachment in this.AttachmentsList)
                {
                    // The clicked button's CommandArgument carries a DocumentId, and only the
                    // first matching attachment is retrieved.
                    if (attachment.DocumentId == ((LinkButton)sender).CommandArgument)
                    {
                        AttachmentHelper attachmentHelper = new AttachmentHelper();
                        // Under Windows authentication an empty password is passed; otherwise the
                        // session password is decrypted first.
                        attachmentHelper.RetrieveAttachment(attachment.DocumentId, 
                                                            attachment.DocumentName, 
                                                            attachment.AttachmentType.ToString(), 
                                                            System.Web.HttpContext.Current.Response, 
                                                            this.IsWindowsAuth, 
                                                            UserSession.UserName, 
                                                            this.IsWindowsAuth ? string.Empty : global::Common.Security.Encryption.Decrypt(UserSession.UserPwd));
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                base.AddError(ex.Message);
            }
            finally
            {
                // The validation messages are written whether retrieval succeeded or failed.
                WriteValidationMsg(messages, string.Empty);
            }
        }
    }
}
