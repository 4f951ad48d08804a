<%@ Page Title="" Language="C#" MasterPageFile="~/Welrano.Master" AutoEventWireup="true" CodeBehind="Test_FileUpload.aspx.cs" Inherits="ObteVel.Test_FileUpload" %>

<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Label ID="Label1" runat="server" Text="File upload test" />
</asp:Content>
