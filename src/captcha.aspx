<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="captcha.aspx.cs" Inherits="ObteVel.captcha" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Captcha</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
