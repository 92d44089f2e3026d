<%@ Page Title="Sayfalar" Language="C#" MasterPageFile="~/admin/YonetimTarim.Master" AutoEventWireup="true" CodeBehind="Sayfalar.aspx.cs" Inherits="RalveRel.admin.Sayfalar" ValidateRequest="false" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="FCKeditorV2" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1><asp:Label ID="Label1" runat="server" /></h1>
    <FCKeditorV2:FCKeditor ID="FCKeditor1" runat="server" /><br />
    <asp:Button ID="btnHakkimizda" runat="server" Text="Kaydet" OnClick="btnHakkimizda_Click" />
</asp:Content>
