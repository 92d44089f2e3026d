<%@ Page Title="Giriş" Language="C#" AutoEventWireup="true" CodeBehind="Giris.aspx.cs" Inherits="RalveRel.admin.Giris" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>RalveRel Yönetici Girişi</title>
</head>
<body>
    <form id="form1" runat="server">
    Kullanıcı adı: <asp:TextBox ID="txtKullanici" runat="server" /><br />
    Şifre: <asp:TextBox ID="txtSifre" runat="server" TextMode="Password" /><br />
    <asp:Button ID="btnGiris" runat="server" Text="Giriş" OnClick="btnGiris_Click" />
    <asp:Label ID="lblMesaj" runat="server" />
    </form>
</body>
</html>
