<%@ Page Title="Haber Ekle" Language="C#" MasterPageFile="~/admin/YonetimTarim.Master" AutoEventWireup="true" CodeBehind="HaberEkle.aspx.cs" Inherits="RalveRel.admin.HaberEkle" ValidateRequest="false" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="FCKeditorV2" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    Başlık: <asp:TextBox ID="txtBaslik" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtBaslik" ErrorMessage="Başlık yazınız." /><br />
    Tanıtım: <FCKeditorV2:FCKeditor ID="FCKeditor1" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="FCKeditor1" ErrorMessage="Tanıtım yazınız." /><br />
    İçerik: <FCKeditorV2:FCKeditor ID="FCKeditor2" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="FCKeditor2" ErrorMessage="İçerik yazınız." /><br />
    Resim: <asp:TextBox ID="TextBox1" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="TextBox1" ErrorMessage="Resim yazınız." /><br />
    Tarih: <asp:TextBox ID="TextBox2" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="TextBox2" ErrorMessage="Tarih yazınız." /><br />
    <asp:Button ID="btnKaydet" runat="server" Text="Kaydet" OnClick="btnKaydet_Click" />
</asp:Content>
