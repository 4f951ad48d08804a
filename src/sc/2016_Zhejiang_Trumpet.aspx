<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="2016_Zhejiang_Trumpet.aspx.cs" Inherits="ObteVel.sc._2016_Zhejiang_Trumpet" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>2016 浙江小号比赛</title>
    <script src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
        <h1><asp:Label ID="lblHeading" runat="server" Text="2016 浙江小号比赛 报名表" /></h1>
        <asp:HiddenField ID="txtDateOfBirth" runat="server" />
        <p>姓名 <asp:RequiredFieldValidator ID="rfv_txtChineseName" runat="server" ControlToValidate="txtChineseName" ErrorMessage="必须填写" />
            <input type="text" id="txtChineseName" runat="server" /></p>
        <p>性别 <asp:RequiredFieldValidator ID="rfv_ddlGender" runat="server" ControlToValidate="ddlGender" ErrorMessage="必须选择" InitialValue="-1" />
            <asp:DropDownList ID="ddlGender" runat="server">
                <asp:ListItem Value="-1" Text="--- 请选择 ---" />
                <asp:ListItem Value="M" Text="男" />
                <asp:ListItem Value="F" Text="女" />
            </asp:DropDownList></p>
        <p>出生地 <asp:RequiredFieldValidator ID="rfv_txtBirthplace" runat="server" ControlToValidate="txtBirthplace" ErrorMessage="必须填写" />
            <input type="text" id="txtBirthplace" runat="server" /></p>
        <p>出生日期 (日/月/年) <asp:TextBox ID="tbDateOfBirth" runat="server" Visible="false" />
            <asp:CustomValidator ID="cusv_tbDateOfBirth" runat="server" ErrorMessage="出生日期不正确" />
            <asp:RequiredFieldValidator ID="rfv_ddlDay" runat="server" ControlToValidate="ddlDay" ErrorMessage="必须选择" InitialValue="-1" />
            <asp:RequiredFieldValidator ID="rfv_ddlMonth" runat="server" ControlToValidate="ddlMonth" ErrorMessage="必须选择" InitialValue="-1" />
            <asp:RequiredFieldValidator ID="rfv_txtYear" runat="server" ControlToValidate="txtYear" ErrorMessage="必须填写" />
            <asp:CompareValidator ID="cv_txtYear" runat="server" ControlToValidate="txtYear" Operator="DataTypeCheck" Type="Integer" ErrorMessage="必须是数字" />
            <asp:DropDownList ID="ddlDay" runat="server"><asp:ListItem Value="-1" Text="日" /><asp:ListItem>01</asp:ListItem><asp:ListItem>02</asp:ListItem><asp:ListItem>03</asp:ListItem><asp:ListItem>04</asp:ListItem><asp:ListItem>05</asp:ListItem><asp:ListItem>06</asp:ListItem><asp:ListItem>07</asp:ListItem><asp:ListItem>08</asp:ListItem><asp:ListItem>09</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem><asp:ListItem>13</asp:ListItem><asp:ListItem>14</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>16</asp:ListItem><asp:ListItem>17</asp:ListItem><asp:ListItem>18</asp:ListItem><asp:ListItem>19</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>21</asp:ListItem><asp:ListItem>22</asp:ListItem><asp:ListItem>23</asp:ListItem><asp:ListItem>24</asp:ListItem><asp:ListItem>25</asp:ListItem><asp:ListItem>26</asp:ListItem><asp:ListItem>27</asp:ListItem><asp:ListItem>28</asp:ListItem><asp:ListItem>29</asp:ListItem><asp:ListItem>30</asp:ListItem><asp:ListItem>31</asp:ListItem></asp:DropDownList>
            <asp:DropDownList ID="ddlMonth" runat="server"><asp:ListItem Value="-1" Text="月" /><asp:ListItem>01</asp:ListItem><asp:ListItem>02</asp:ListItem><asp:ListItem>03</asp:ListItem><asp:ListItem>04</asp:ListItem><asp:ListItem>05</asp:ListItem><asp:ListItem>06</asp:ListItem><asp:ListItem>07</asp:ListItem><asp:ListItem>08</asp:ListItem><asp:ListItem>09</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem></asp:DropDownList>
            <input type="text" id="txtYear" runat="server" placeholder="年" maxlength="4" /></p>
        <p>年龄 <asp:RequiredFieldValidator ID="rfv_txtAge" runat="server" ControlToValidate="txtAge" ErrorMessage="必须填写" />
            <asp:CompareValidator ID="cv_txtAge" runat="server" ControlToValidate="txtAge" Operator="DataTypeCheck" Type="Integer" ErrorMessage="必须是数字" />
            <input type="text" id="txtAge" runat="server" /></p>
        <p>身份证号码 <asp:RequiredFieldValidator ID="rfv_txtIdCardNumber" runat="server" ControlToValidate="txtIdCardNumber" ErrorMessage="必须填写" />
            <input type="text" id="txtIdCardNumber" runat="server" /></p>
        <p>家长姓名 <asp:RequiredFieldValidator ID="rfv_txtNameOfParent" runat="server" ControlToValidate="txtNameOfParent" ErrorMessage="必须填写" />
            <input type="text" id="txtNameOfParent" runat="server" /></p>
        <p>手机 <asp:RequiredFieldValidator ID="rfv_ddlMobileCountryCode" runat="server" ControlToValidate="ddlMobileCountryCode" ErrorMessage="必须选择" InitialValue="-1" />
            <asp:RequiredFieldValidator ID="rfv_txtMobileCountryCode" runat="server" ControlToValidate="txtMobileCountryCode" ErrorMessage="必须填写" />
            <asp:CompareValidator ID="cv_txtMobileCountryCode" runat="server" ControlToValidate="txtMobileCountryCode" Operator="DataTypeCheck" Type="Integer" ErrorMessage="必须是数字" />
            <asp:RequiredFieldValidator ID="rfv_txtMobile" runat="server" ControlToValidate="txtMobile" ErrorMessage="必须填写" />
            <asp:RegularExpressionValidator ID="rev_txtMobile" runat="server" ControlToValidate="txtMobile" ValidationExpression="\d+" ErrorMessage="必须是数字" />
            <asp:DropDownList ID="ddlMobileCountryCode" runat="server"
                onchange="var box = document.getElementById('txtMobileCountryCode'); box.value = {'100000000': '852', '100000001': '853', '100000002': '86'}[this.value] || ''; box.disabled = this.value != '1';">
                <asp:ListItem Value="-1" Text="--- 请选择 ---" />
                <asp:ListItem Value="100000000" Text="Hong Kong" />
                <asp:ListItem Value="100000001" Text="Macau" />
                <asp:ListItem Value="100000002" Text="China" />
                <asp:ListItem Value="1" Text="Other" />
            </asp:DropDownList>
            <input type="text" id="txtMobileCountryCode" runat="server" placeholder="国家号" />
            <input type="text" id="txtMobileAreaCode" runat="server" placeholder="区号" />
            <input type="text" id="txtMobile" runat="server" /></p>
        <p>国家 <asp:RequiredFieldValidator ID="rfv_txtCountry" runat="server" ControlToValidate="txtCountry" ErrorMessage="必须填写" />
            <input type="text" id="txtCountry" runat="server" /></p>
        <p>省份 <asp:RequiredFieldValidator ID="rfv_txtProvince" runat="server" ControlToValidate="txtProvince" ErrorMessage="必须填写" />
            <input type="text" id="txtProvince" runat="server" /></p>
        <p>城市 <asp:RequiredFieldValidator ID="rfv_txtCity" runat="server" ControlToValidate="txtCity" ErrorMessage="必须填写" />
            <input type="text" id="txtCity" runat="server" /></p>
        <p>地址 1 <asp:RequiredFieldValidator ID="rfv_txtStreet1" runat="server" ControlToValidate="txtStreet1" ErrorMessage="必须填写" />
            <input type="text" id="txtStreet1" runat="server" /></p>
        <p>地址 2 <asp:RequiredFieldValidator ID="rfv_txtStreet2" runat="server" ControlToValidate="txtStreet2" ErrorMessage="必须填写" />
            <input type="text" id="txtStreet2" runat="server" /></p>
        <p>地址 3 <asp:RequiredFieldValidator ID="rfv_txtStreet3" runat="server" ControlToValidate="txtStreet3" ErrorMessage="必须填写" />
            <input type="text" id="txtStreet3" runat="server" /></p>
        <p>微信 
            <input type="text" id="txtWechatID" runat="server" /></p>
        <p>电邮 <asp:RequiredFieldValidator ID="rfv_txtEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="必须填写" />
            <asp:RegularExpressionValidator ID="rev_txtEmail" runat="server" ControlToValidate="txtEmail" ValidationExpression="[^@\s]+@[^@\s]+\.[^@\s]+" ErrorMessage="电邮格式不正确" />
            <input type="text" id="txtEmail" runat="server" /></p>
        <p>现时就读学校 
            <input type="text" id="txtCurrentSchoolName" runat="server" /></p>
        <p>现时音乐老师 
            <input type="text" id="txtCurrentMusicTeacherName" runat="server" /></p>
        <p>学习年数 <asp:RegularExpressionValidator ID="rev_txtTimeOfLearning" runat="server" ControlToValidate="txtTimeOfLearning" ValidationExpression="\d+" ErrorMessage="必须是数字" />
            <input type="text" id="txtTimeOfLearning" runat="server" /></p>

        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <p>组别 <asp:RequiredFieldValidator ID="rfv_ddlGroup" runat="server" ControlToValidate="ddlGroup" ErrorMessage="必须选择" InitialValue="-1" />
                    <asp:DropDownList ID="ddlGroup" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlGroup_SelectedIndexChange" /></p>
                <div id="Songs" runat="server">
                    <p>FirstRoundSong1 <asp:RequiredFieldValidator ID="rfv_txtFirstRoundSong1" runat="server" ControlToValidate="txtFirstRoundSong1" ErrorMessage="必须填写" />
                        <input type="text" id="txtFirstRoundSong1" runat="server" /></p>
                    <p>FirstRoundSong2 <asp:RequiredFieldValidator ID="rfv_txtFirstRoundSong2" runat="server" ControlToValidate="txtFirstRoundSong2" ErrorMessage="必须填写" />
                        <input type="text" id="txtFirstRoundSong2" runat="server" /></p>
                    <p>SecondRoundSong1 <asp:RequiredFieldValidator ID="rfv_txtSecondRoundSong1" runat="server" ControlToValidate="txtSecondRoundSong1" ErrorMessage="必须填写" />
                        <input type="text" id="txtSecondRoundSong1" runat="server" /></p>
                    <p>SecondRoundSong2 <asp:RequiredFieldValidator ID="rfv_txtSecondRoundSong2" runat="server" ControlToValidate="txtSecondRoundSong2" ErrorMessage="必须填写" />
                        <input type="text" id="txtSecondRoundSong2" runat="server" /></p>
                    <p>ThirdRoundSong1 <asp:RequiredFieldValidator ID="rfv_txtThirdRoundSong1" runat="server" ControlToValidate="txtThirdRoundSong1" ErrorMessage="必须填写" />
                        <input type="text" id="txtThirdRoundSong1" runat="server" /></p>
                </div>
                <p>曲目
                    <asp:DropDownList ID="ddlSong1" runat="server"><asp:ListItem Value="-1" Text="--- 请选择 ---" /></asp:DropDownList>
                    <asp:DropDownList ID="ddlSong2" runat="server"><asp:ListItem Value="-1" Text="--- 请选择 ---" /></asp:DropDownList>
                    <asp:DropDownList ID="ddlSong3" runat="server"><asp:ListItem Value="-1" Text="--- 请选择 ---" /></asp:DropDownList></p>
            </ContentTemplate>
        </asp:UpdatePanel>
        <p>附件 <input type="file" id="fileAttachment" runat="server" /></p>

        <h2><asp:Label ID="lbl_tandc_title" runat="server" Text="条款及细则" /></h2>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <pre id="preTandC" runat="server" visible="false"><asp:Label ID="lbl_tandc" runat="server" /></pre>
            </ContentTemplate>
        </asp:UpdatePanel>
        <p><asp:CheckBox ID="cb_tandc" runat="server" /> <asp:Label ID="Label1" runat="server" AssociatedControlID="cb_tandc" Text="本人已阅读并同意条款及细则" /></p>
        <p><asp:CheckBox ID="cb_willingtoreceiveinformation" runat="server" /> <asp:Label ID="Label4" runat="server" AssociatedControlID="cb_willingtoreceiveinformation" Text="本人愿意接收活动资讯" /></p>

        <p><asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="Submit_Application" OnClientClick="show('progressBar');" />
            <asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="Reset_Form" CausesValidation="false" /></p>
        <div id="progressBar" class="progress" style="display: none">处理中…</div>
        <div id="errorPanel" style="display: none"><asp:Label ID="lblError" runat="server" /></div>
        <div id="resultPanel" style="display: none"><asp:Label ID="lblResult" runat="server" /></div>
    </form>
</body>
</html>
