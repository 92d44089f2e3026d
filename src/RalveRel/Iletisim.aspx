<%@ Page Title="İletişim" Language="C#" MasterPageFile="~/RalveRel.master" AutoEventWireup="true" CodeBehind="Iletisim.aspx.cs" Inherits="RalveRel.Iletisim" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    Adınız: <asp:TextBox ID="TextBox1" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TextBox1" ErrorMessage="Adınızı yazınız." /><br />
    Email: <asp:TextBox ID="TextBox2" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="TextBox2" ErrorMessage="Email adresinizi yazınız." /><br />
    Mesaj: <asp:TextBox ID="TextBox3" runat="server" TextMode="MultiLine" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="TextBox3" ErrorMessage="Mesajınızı yazınız." /><br />
    <asp:Button ID="Button1" runat="server" Text="Gönder" OnClick="Button1_Click" />
</asp:Content>
