<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="test111.aspx.cs" Inherits="ObteVel.test111" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>活動申請</title>
    <script src="/Scripts/site.js"></script>
</head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
        <asp:ScriptManager runat="server" />
        <h1><asp:Label ID="lblHeading" runat="server" Text="活動申請表" /></h1>
        <p><asp:RequiredFieldValidator ID="rfv_txtChineseName" runat="server" ControlToValidate="txtChineseName" ErrorMessage="必須填寫" /></p>
        <p>中文姓名 <input type="text" id="txtChineseName" runat="server" /></p>
        <p>英文姓名 <input type="text" id="txtEnglishName" runat="server" /></p>
        <p>性別 <asp:DropDownList ID="ddlGender" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /><asp:ListItem Value="M" Text="男" /><asp:ListItem Value="F" Text="女" /></asp:DropDownList></p>
        <p>出生日期 (日/月/年) <asp:DropDownList ID="ddlDay" runat="server"><asp:ListItem Value="-1" Text="日" /><asp:ListItem>01</asp:ListItem><asp:ListItem>02</asp:ListItem><asp:ListItem>03</asp:ListItem><asp:ListItem>04</asp:ListItem><asp:ListItem>05</asp:ListItem><asp:ListItem>06</asp:ListItem><asp:ListItem>07</asp:ListItem><asp:ListItem>08</asp:ListItem><asp:ListItem>09</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem><asp:ListItem>13</asp:ListItem><asp:ListItem>14</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>16</asp:ListItem><asp:ListItem>17</asp:ListItem><asp:ListItem>18</asp:ListItem><asp:ListItem>19</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>21</asp:ListItem><asp:ListItem>22</asp:ListItem><asp:ListItem>23</asp:ListItem><asp:ListItem>24</asp:ListItem><asp:ListItem>25</asp:ListItem><asp:ListItem>26</asp:ListItem><asp:ListItem>27</asp:ListItem><asp:ListItem>28</asp:ListItem><asp:ListItem>29</asp:ListItem><asp:ListItem>30</asp:ListItem><asp:ListItem>31</asp:ListItem></asp:DropDownList></p>
        <p><asp:DropDownList ID="ddlMonth" runat="server"><asp:ListItem Value="-1" Text="月" /><asp:ListItem>01</asp:ListItem><asp:ListItem>02</asp:ListItem><asp:ListItem>03</asp:ListItem><asp:ListItem>04</asp:ListItem><asp:ListItem>05</asp:ListItem><asp:ListItem>06</asp:ListItem><asp:ListItem>07</asp:ListItem><asp:ListItem>08</asp:ListItem><asp:ListItem>09</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem></asp:DropDownList></p>
        <p><input type="text" id="txtYear" runat="server" placeholder="年" /></p>
        <p>年齡 <input type="text" id="txtAge" runat="server" /></p>
        <p>身份證號碼 <input type="text" id="txtIdCardNumber" runat="server" /></p>
        <p>國籍 <asp:DropDownList ID="ddlNationality" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /><asp:ListItem Value="Chinese" Text="中國" /><asp:ListItem Value="Other" Text="其他" /></asp:DropDownList></p>
        <p>職業 <asp:DropDownList ID="ddlOccupation" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /><asp:ListItem Value="Student" Text="學生" /><asp:ListItem Value="Teacher" Text="教師" /><asp:ListItem Value="Other" Text="其他" /></asp:DropDownList></p>
        <p>固網電話 <asp:DropDownList ID="ddlLandLineCountryCode" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlLandLineCountryCode_SelectedIndexChange"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /><asp:ListItem Value="100000000" Text="Hong Kong" /><asp:ListItem Value="100000001" Text="Macau" /><asp:ListItem Value="100000002" Text="China" /><asp:ListItem Value="1" Text="Other" /></asp:DropDownList></p>
        <p><input type="text" id="txtCountryCode" runat="server" placeholder="國家號" /></p>
        <p><input type="text" id="txtLandLineAreaCode" runat="server" placeholder="區號" /></p>
        <p><input type="text" id="txtLandLine" runat="server" /></p>
        <p>手提電話 <asp:DropDownList ID="ddlMobileCountryCode" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlMobileCountryCode_SelectedIndexChange"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /><asp:ListItem Value="100000000" Text="Hong Kong" /><asp:ListItem Value="100000001" Text="Macau" /><asp:ListItem Value="100000002" Text="China" /><asp:ListItem Value="1" Text="Other" /></asp:DropDownList></p>
        <p><input type="text" id="txtMobileCountryCode" runat="server" placeholder="國家號" /></p>
        <p><input type="text" id="txtMobileAreaCode" runat="server" placeholder="區號" /></p>
        <p><input type="text" id="txtMobile" runat="server" /></p>
        <p>傳真 <asp:DropDownList ID="ddlFaxCountryCode" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlFaxCountryCode_SelectedIndexChange"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /><asp:ListItem Value="100000000" Text="Hong Kong" /><asp:ListItem Value="100000001" Text="Macau" /><asp:ListItem Value="100000002" Text="China" /><asp:ListItem Value="1" Text="Other" /></asp:DropDownList></p>
        <p><input type="text" id="txtFaxCountryCode" runat="server" placeholder="國家號" /></p>
        <p><input type="text" id="txtFaxAreaCode" runat="server" placeholder="區號" /></p>
        <p><input type="text" id="txtFax" runat="server" /></p>
        <p>電郵 <input type="text" id="txtEmail" runat="server" /></p>
        <p>微信 <input type="text" id="txtWechatID" runat="server" /></p>
        <p>國家 <input type="text" id="txtCountry" runat="server" /></p>
        <p>省份 <input type="text" id="txtProvince" runat="server" /></p>
        <p>城市 <input type="text" id="txtCity" runat="server" /></p>
        <p>地址 <input type="text" id="txtStreet1" runat="server" /></p>
        <p><input type="text" id="txtStreet2" runat="server" /></p>
        <p><input type="text" id="txtStreet3" runat="server" /></p>
        <p>已考樂器 <input type="text" id="txtNameOfPassedMusicInstrument" runat="server" /></p>
        <p>級別 <input type="text" id="txtQualificationGrade" runat="server" /></p>
        <p>現時就讀學校 <input type="text" id="txtCurrentSchoolName" runat="server" /></p>
        <p>現時音樂老師 <input type="text" id="txtCurrentMusicTeacherName" runat="server" /></p>
        <p>三年內就讀學校 <input type="text" id="txtNameOfTheSchoolInThreeYears" runat="server" /></p>
        <p>三年內音樂老師 <input type="text" id="txtNameOfTeacherInThreeYears" runat="server" /></p>
        <p>演出經驗 <asp:TextBox ID="txtPerformanceExperience" runat="server" TextMode="MultiLine" /></p>
        <p>獲獎紀錄 <asp:TextBox ID="txtWonAwards" runat="server" TextMode="MultiLine" /></p>
        <p>任教科目 <input type="text" id="txtSubjectToTeach" runat="server" /></p>
        <p>機構名稱 <input type="text" id="txtOrganizationName" runat="server" /></p>
        <p>教學年資 <input type="text" id="txtNoOfYearsOfTeaching" runat="server" /></p>
        <p>分店 <asp:DropDownList ID="ddlBranch" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /><asp:ListItem Value="HK" Text="香港" /><asp:ListItem Value="Hangzhou" Text="杭州" /></asp:DropDownList></p>
        <p><asp:RequiredFieldValidator ID="rfv_ddlBecameWelranoMember" runat="server" ControlToValidate="ddlBecameWelranoMember" InitialValue="-1" ErrorMessage="必須填寫" /></p>
        <p>是否會員 <asp:DropDownList ID="ddlBecameWelranoMember" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /><asp:ListItem Value="Yes" Text="是" /><asp:ListItem Value="No" Text="否" /></asp:DropDownList></p>
        <p>會員號碼 <input type="text" id="txtMemberNo" runat="server" /></p>
        <p>活動類別 <asp:DropDownList ID="ddlCampaignType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlCampaignType_SelectedIndexChange"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /><asp:ListItem Value="100000000" Text="比賽" /><asp:ListItem Value="100000001" Text="課程" /></asp:DropDownList></p>
        <p>活動 <asp:DropDownList ID="ddlCampaign" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlCampaign_SelectedIndexChange"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /></asp:DropDownList></p>
        <p>組別 <asp:DropDownList ID="ddlGroup" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlGroup_SelectedIndexChange"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /></asp:DropDownList></p>
        <p>演出形式 <asp:DropDownList ID="ddlPerformaceFormat" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /><asp:ListItem Value="Solo" Text="獨奏" /><asp:ListItem Value="Ensemble" Text="合奏" /></asp:DropDownList></p>
        <p>曲目 <input type="text" id="txtRepertoire" runat="server" /></p>
        <p>演出人數 <input type="text" id="txtNoOfPerformers" runat="server" /></p>
        <p>演出時間 (分鐘) <input type="text" id="txtPerformanceDuration" runat="server" /></p>
        <p>樂曲 1 <asp:DropDownList ID="ddlSong1" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /></asp:DropDownList></p>
        <p>樂曲 2 <asp:DropDownList ID="ddlSong2" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /></asp:DropDownList></p>
        <p>樂曲 3 <asp:DropDownList ID="ddlSong3" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /></asp:DropDownList></p>
        <p>樂曲 4 <asp:DropDownList ID="ddlSong4" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /></asp:DropDownList></p>
        <p>樂曲 5 <asp:DropDownList ID="ddlSong5" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /></asp:DropDownList></p>
        <p>樂曲 6 <asp:DropDownList ID="ddlSong6" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /></asp:DropDownList></p>
        <p>樂曲 7 <asp:DropDownList ID="ddlSong7" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /></asp:DropDownList></p>
        <p>樂曲 8 <asp:DropDownList ID="ddlSong8" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /></asp:DropDownList></p>
        <p>樂曲 9 <asp:DropDownList ID="ddlSong9" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /></asp:DropDownList></p>
        <p>樂曲 10 <asp:DropDownList ID="ddlSong10" runat="server"><asp:ListItem Value="-1" Text="--- 請選擇 ---" /></asp:DropDownList></p>
        <p>樂器特別要求 <input type="text" id="txtSpecialRequestOfMusicInstruments" runat="server" /></p>
        <p>附件 <input type="file" id="fileAttachment" runat="server" /></p>
        <h2><asp:Label ID="lbl_tandc_title" runat="server" Text="條款及細則" /></h2>
        <asp:HiddenField ID="hf_tandc" runat="server" />
        <pre id="preTandC" runat="server">
        <asp:Label ID="lbl_tandc" runat="server" /></pre>
        <p><asp:CheckBox ID="cb_tandc" runat="server" AutoPostBack="true" OnCheckedChanged="Check_Clicked" /></p>
        <p><asp:Label ID="Label1" runat="server" AssociatedControlID="cb_tandc" Text="本人已閱讀並同意條款及細則" /></p>
        <p><asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="Submit_Application" /></p>
        <p><asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="Reset_Form" CausesValidation="false" /></p>
        <div id="resultPanel" style="display: none"><asp:Label ID="lblResult" runat="server" /></div>
    </form>
</body>
</html>
