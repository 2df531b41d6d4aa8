/*
 * Code-behind for the mobile queue switcher: on first load it fills a drop-down with delegated
 * queues, and each choice or button sets the current tab and queue on the base page, then
 * redirects to the mobile default page.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using NLog;
using Common.Web;
using Common.Utility;
using Common.Web.Logic;
using BLayerCommon;
using Common.Web.Helper;
using Express.Common.Web.Helper;
using Common.Security;

namespace Express.Common.Web.Mobile
{
    public partial class SwitchView : ExpressPage
    {
        protected override void OnLoad(EventArgs e)
        {
            if (!Page.IsPostBack && ViewDelegatesTab)
            {
                this.cboDelegateList.DataSource = GetDelegatesQueues();
                this.cboDelegateList.DataBind();
                // Preselects the queue that is already in use.
                this.cboDelegateList.SelectedValue = CurrentUserQueue.ToString();
            }

            base.OnLoad(e);
        }

        protected void cboDelegateList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // An entry with value -1 leaves the current queue unchanged and stays on this page.
            if (int.Parse(cboDelegateList.SelectedValue) == -1) return;

            // Both values are set before Response.Redirect, which ends the response, so no code
            // after the redirect runs.
            CurrentTabPosition = TabList.OtherQueues;
            CurrentUserQueue = int.Parse(cboDelegateList.SelectedValue);
            Response.Redirect(AppPath +"Mobile/Default.aspx");
        }

        protected void cmdMyQueue_Click(object sender, System.EventArgs e)
        {
            //reset the default queue id
            CurrentTabPosition = TabList.MyQueue;
            CurrentUserQueue = UserSession.UserDetails.UserId;
            Response.Redirect(AppPath + "Mobile/Default.aspx");
        }

        protected void cmdComplete_Click(object sender, System.EventArgs e)
        {
            CurrentTabPosition = TabList.ViewAll;
            CurrentUserQueue = UserSession.UserDetails.UserId;
            Response.Redirect(AppPath + "Mobile/Default.aspx");
        }

    }
}
