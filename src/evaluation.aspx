<%@ Page Title="" Language="C#" MasterPageFile="~/Welrano.Master" AutoEventWireup="true" CodeBehind="evaluation.aspx.cs" Inherits="ObteVel.evaluation" %>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>服務評估</h1>
    <p>日期 <input type="text" id="txtDate" runat="server" readonly="readonly" />
        案件編號 <input type="text" id="txtCase" runat="server" readonly="readonly" />
        <asp:HiddenField ID="hfGuid" runat="server" /></p>
    <p>技術員準時到達 <asp:DropDownList ID="ddlIsOnTime" runat="server"><asp:ListItem Text="是" /><asp:ListItem Text="否" /></asp:DropDownList></p>
    <p>技術員出示工作證 <asp:DropDownList ID="ddlIsWorkingCard" runat="server"><asp:ListItem Text="是" /><asp:ListItem Text="否" /></asp:DropDownList></p>
    <p>技術員穿著制服 <asp:DropDownList ID="ddlIsWorkingClothes" runat="server"><asp:ListItem Text="是" /><asp:ListItem Text="否" /></asp:DropDownList></p>
    <p>技術員愛護家居 <asp:DropDownList ID="ddlIsCareFurniture" runat="server"><asp:ListItem Text="是" /><asp:ListItem Text="否" /></asp:DropDownList></p>
    <p>技術員檢查足夠 <asp:DropDownList ID="ddlIsEnoughCheck" runat="server"><asp:ListItem Text="是" /><asp:ListItem Text="否" /></asp:DropDownList></p>
    <p>技術員講解保養 <asp:DropDownList ID="ddlIsSayMain" runat="server"><asp:ListItem Text="是" /><asp:ListItem Text="否" /></asp:DropDownList></p>
    <p>技術員講解合約 <asp:DropDownList ID="ddlIsSayCont" runat="server"><asp:ListItem Text="是" /><asp:ListItem Text="否" /></asp:DropDownList></p>
    <p>技術員留下聯絡 <asp:DropDownList ID="ddlIsLeaveContact" runat="server"><asp:ListItem Text="是" /><asp:ListItem Text="否" /></asp:DropDownList></p>
    <p>服務態度
        <asp:DropDownList ID="ddlServiceAttitude" runat="server">
            <asp:ListItem Text="非常滿意" /><asp:ListItem Text="滿意" /><asp:ListItem Text="一般" /><asp:ListItem Text="不滿意" />
        </asp:DropDownList></p>
    <p>意見 <asp:TextBox ID="txtCustomerOpinion" runat="server" TextMode="MultiLine" /></p>
    <p>驗證碼 <img id="imgcaptcha" runat="server" src="~/captcha.aspx" alt="captcha" />
        <asp:HiddenField ID="hfCaptcha" runat="server" />
        <asp:Button runat="server" Text="Refresh" OnClick="Refresh_Captcha" CausesValidation="false" />
        <input type="text" id="captchaText" /></p>
    <p><asp:Button runat="server" Text="Submit" OnClick="Submit_Evaluation" OnClientClick="return captcha_check();" />
        <asp:Button runat="server" Text="Reset" OnClick="Reset_Form" CausesValidation="false" /></p>
    <div id="errorPanel" style="display: none"><asp:Label ID="lblError" runat="server" /></div>
    <div id="resultPanel" style="display: none"><asp:Label ID="lblResult" runat="server" /></div>
</asp:Content>
