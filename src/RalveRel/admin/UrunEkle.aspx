<%@ Page Title="Ürün Ekle" Language="C#" MasterPageFile="~/admin/YonetimTarim.Master" AutoEventWireup="true" CodeBehind="UrunEkle.aspx.cs" Inherits="RalveRel.admin.UrunEkle" ValidateRequest="false" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="FCKeditorV2" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    Ürün adı: <asp:TextBox ID="txtBaslik" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtBaslik" ErrorMessage="Ürün adı yazınız." /><br />
    Tanıtım: <FCKeditorV2:FCKeditor ID="FCKeditor1" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="FCKeditor1" ErrorMessage="Tanıtım yazınız." /><br />
    İçerik: <FCKeditorV2:FCKeditor ID="FCKeditor2" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="FCKeditor2" ErrorMessage="İçerik yazınız." /><br />
    Resim: <asp:TextBox ID="TextBox1" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="TextBox1" ErrorMessage="Resim yazınız." /><br />
    <asp:Button ID="Button1" runat="server" Text="Kaydet" OnClick="Button1_Click" />
</asp:Content>
