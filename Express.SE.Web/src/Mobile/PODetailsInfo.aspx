<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.SE.Web.Mobile.PODetailsInfo" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<cl:Equal runat="server" Scope="page" Param="POFound" Value="false"><p>Purchase order <%= PONumber %> was not found.</p></cl:Equal>
<cl:Equal runat="server" Scope="page" Param="POFound" Value="true">
  <h2>Purchase Order <%= PODetailsRecord.POHeader.Po_Number %></h2>
  <p>Vendor <%= PODetailsRecord.POAddress.Name1 %>, <%= PODetailsRecord.POAddress.City1 %><br />
  Created by <%= PODetailsRecord.POHeader.Created_By %><br />
  Item <%= POItem %>: <%= PODetailsRecord.GetLineItemRecord(POItem).Short_Text %>, <%= PODetailsRecord.GetLineItemRecord(POItem).Net_Value.ToString("#,##0.00") %> <%= PODetailsRecord.POHeader.Currency %></p>
</cl:Equal>
<p><a href='Approve.aspx?Id=<%= EntrySheetId %>'>Back</a> <asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" /></p>
</asp:Content>
