<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.SE.Web.Mobile.LineItemDetails" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<cl:Equal runat="server" Scope="page" Param="EntrySheetFound" Value="false"><p>Line <%= ServiceItemId %> of service entry sheet <%= EntrySheetId %> was not found.</p></cl:Equal>
<cl:Equal runat="server" Scope="page" Param="EntrySheetFound" Value="true">
  <h2>Service Entry Sheet <%= EntrySheetId %>, line <%= ServiceItem.Ext_Line %></h2>
  <p>Service <%= ServiceItem.Service %> <%= ServiceItem.Short_Text %><br />
  Quantity <%= ServiceItem.Quantity %> <%= ServiceItem.Base_Uom %> at <%= ServiceItem.Gr_Price %><br />
  Net value <%= ServiceItem.Net_Value %> <%= EntrySheetDetails.Entrysheet_Header.Currency %></p>
  <p>G/L account <%= AccountAssignment.Gl_Account %><br />Cost centre <%= AccountAssignment.Costcenter %><br />Order <%= AccountAssignment.Order %><br />WBS element <%= AccountAssignment.Wbs_Elem %></p>
</cl:Equal>
<p><a href='Approve.aspx?Id=<%= EntrySheetId %>'>Back</a></p>
</asp:Content>
