<%@ Page Title="" Language="C#" MasterPageFile="~/qr.Master" AutoEventWireup="true" CodeBehind="payment.aspx.cs" Inherits="ObteVel.payment" %>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>繳付報名費</h1>
    <div id="paymentContainer" runat="server">
        <p>活動: <asp:Label ID="lblCampaign" runat="server" /></p>
        <p>申請人: <asp:Label ID="lblLead" runat="server" /></p>
        <p>金額: <asp:Label ID="lblAmount" runat="server" /></p>
        <p>申請編號: <asp:Label ID="lblGuid" runat="server" /></p>
        <asp:Button runat="server" Text="Confirm" OnClick="Confirm_Payment" />
        <asp:Button runat="server" Text="Cancel" OnClick="Cancel_Payment" />
    </div>
    <p><asp:Label ID="lblResult" runat="server" /></p>
    <div id="errorContainer" runat="server" visible="false">
        <a href="/qr.html">Back</a>
    </div>
</asp:Content>
