<%@ Page Title="Genel Ayarlar" Language="C#" MasterPageFile="~/admin/YonetimTarim.Master" AutoEventWireup="true" CodeBehind="GenelAyarlar.aspx.cs" Inherits="RalveRel.admin.GenelAyarlar" ValidateRequest="false" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="FCKeditorV2" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    Hoş geldiniz yazısı: <FCKeditorV2:FCKeditor ID="FCKeditor1" runat="server" /><br />
    <asp:Button ID="Button1" runat="server" Text="Kaydet" OnClick="Button1_Click" />
</asp:Content>
