<%@ Page Title="" Language="C#" MasterPageFile="~/Welrano.Master" AutoEventWireup="true" CodeBehind="request.aspx.cs" Inherits="ObteVel.request" %>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>服務申請</h1>
    <p>服務類別
        <asp:DropDownList ID="ddlSubject" runat="server">
            <asp:ListItem Value="維修" Text="維修" />
            <asp:ListItem Value="安裝" Text="安裝" />
            <asp:ListItem Value="查詢" Text="查詢" />
        </asp:DropDownList></p>
    <p>姓名 <asp:RequiredFieldValidator runat="server" ControlToValidate="txtCustomerName" ErrorMessage="必須填寫" />
        <input type="text" id="txtCustomerName" runat="server" /></p>
    <p>產品序號 <input type="text" id="txtSerialNo" runat="server" /></p>
    <p>產品 <input type="text" id="txtProduct" runat="server" /></p>
    <p>手提電話 <asp:RequiredFieldValidator runat="server" ControlToValidate="txtMobile" ErrorMessage="必須填寫" />
        <input type="text" id="txtMobile" runat="server" /></p>
    <p>服務內容 <asp:TextBox ID="txtCustomerRequest" runat="server" TextMode="MultiLine" /></p>
    <p>驗證碼 <img id="imgcaptcha" runat="server" src="~/captcha.aspx" alt="captcha" />
        <asp:HiddenField ID="hfCaptcha" runat="server" />
        <asp:Button runat="server" Text="Refresh" OnClick="Refresh_Captcha" CausesValidation="false" />
        <input type="text" id="captchaText" /></p>
    <p><input type="checkbox" id="tandc" onclick="request_tandc_checked();" /> <label for="tandc">本人同意條款及細則</label></p>
    <p><asp:Button runat="server" Text="Submit" CssClass="submit" OnClick="Submit_Request" OnClientClick="if (!captcha_check()) return false; show('progressBar');" />
        <asp:Button runat="server" Text="Reset" OnClick="Reset_Form" CausesValidation="false" /></p>
    <div id="progressBar" class="progress" style="display: none">處理中…</div>
    <div id="resultPanel" style="display: none"><asp:Label ID="lblResult" runat="server" /></div>
    <script>request_tandc_checked();</script>
</asp:Content>
