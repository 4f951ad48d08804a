<%@ Page Title="" Language="C#" MasterPageFile="~/Welrano.Master" AutoEventWireup="true" CodeBehind="registration.aspx.cs" Inherits="ObteVel.registration" %>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>保養登記</h1>
    <h2>客戶資料</h2>
    <p>姓名 <asp:RequiredFieldValidator runat="server" ControlToValidate="txtCustomer" ErrorMessage="必須填寫" />
        <input type="text" id="txtCustomer" runat="server" /></p>
    <p>手提電話 <asp:RequiredFieldValidator runat="server" ControlToValidate="txtMobile" ErrorMessage="必須填寫" />
        <input type="text" id="txtMobile" runat="server" /></p>
    <p>電郵 <input type="text" id="txtEmail" runat="server" /></p>
    <p>微信 <input type="text" id="txtWechat" runat="server" /></p>
    <p>Facebook <input type="text" id="txtFacebook" runat="server" /></p>
    <h2>地址</h2>
    <p>國家 <asp:DropDownList ID="ddlCountry" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlCountry_SelectedIndexChange" />
        省份 <asp:DropDownList ID="ddlProvince" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlProvince_SelectedIndexChange" />
        地區 <asp:DropDownList ID="ddlDistrict1" runat="server" /></p>
    <p>地址 <input type="text" id="txtAddress1" runat="server" />
        <input type="text" id="txtAddress2" runat="server" />
        <input type="text" id="txtAddress3" runat="server" /></p>
    <h2>產品資料</h2>
    <p>產品類別
        <asp:DropDownList ID="ddlProductCategory" runat="server">
            <asp:ListItem Value="電視" Text="電視" />
            <asp:ListItem Value="冷氣機" Text="冷氣機" />
            <asp:ListItem Value="雪櫃" Text="雪櫃" />
        </asp:DropDownList></p>
    <p>品牌 <input type="text" id="txtBrand" runat="server" /></p>
    <p>型號 <input type="text" id="txtModelNo" runat="server" /></p>
    <p>顏色 <input type="text" id="txtColor" runat="server" /></p>
    <p>產品序號 <asp:RequiredFieldValidator runat="server" ControlToValidate="txtSerialNo" ErrorMessage="必須填寫" />
        <input type="text" id="txtSerialNo" runat="server" /></p>
    <p>經銷商編號 <input type="text" id="txtDealerCode" runat="server" /></p>
    <p>訂單編號 <input type="text" id="txtOrderNo" runat="server" /></p>
    <p>購買日期 (dd/mm/yyyy) <input type="text" id="txtPurchaseDate" runat="server" class="date" onserverchange="txtPurchaseDate_TextChanged" />
        <asp:HiddenField ID="txtPurchaseDate_hidden" runat="server" />
        <asp:HiddenField ID="hfOwner" runat="server" /></p>
    <p>驗證碼 <img id="imgcaptcha" runat="server" src="~/captcha.aspx" alt="captcha" />
        <asp:HiddenField ID="hfCaptcha" runat="server" />
        <asp:Button runat="server" Text="Refresh" OnClick="Refresh_Captcha" CausesValidation="false" />
        <input type="text" id="captchaText" /></p>
    <p><asp:CheckBox ID="cb_promotion" runat="server" Text="本人同意接收推廣資訊" /></p>
    <p><input type="checkbox" id="tandc" onclick="registration_checkbox_checked();" /> <label for="tandc">本人同意條款及細則</label></p>
    <p><asp:Button runat="server" Text="Submit" CssClass="submit" OnClick="Submit_Registration" OnClientClick="return captcha_check();" />
        <asp:Button runat="server" Text="Reset" OnClick="Reset_Form" CausesValidation="false" /></p>
    <div id="errorPanel" style="display: none"><asp:Label ID="lblError" runat="server" /></div>
    <div id="errorRedirectPanel" style="display: none"><asp:Label ID="lblErrorRedirect" runat="server" /></div>
    <div id="resultPanel" style="display: none"><asp:Label ID="lblResult" runat="server" /></div>
</asp:Content>
