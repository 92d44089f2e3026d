<%@ Page Title="RalveRel" Language="C#" MasterPageFile="~/RalveRel.master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="RalveRel.admin.Default" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Panel ID="pnlOrtaMenu" runat="server">
        <a href="admin/DuyuruEkle.aspx">Duyuru Ekle</a> | <a href="admin/HaberEkle.aspx">Haber Ekle</a> |
        <a href="admin/UrunEkle.aspx">Ürün Ekle</a> | <a href="admin/GenelAyarlar.aspx">Genel Ayarlar</a> |
        <a href="admin/Sayfalar.aspx?sayfa=Hakkimizda">Hakkımızda</a> | <a href="admin/Sayfalar.aspx?sayfa=Kurumsal">Kurumsal</a> |
        <a href="admin/SistemHakkinda.aspx">Sistem Hakkında</a>
    </asp:Panel>
    <asp:Panel ID="pnlLogin" runat="server">
        <a href="admin/Giris.aspx">Yönetici Girişi</a>
    </asp:Panel>
</asp:Content>
