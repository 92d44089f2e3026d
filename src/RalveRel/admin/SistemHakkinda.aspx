<%@ Page Title="Sistem Hakkında" Language="C#" MasterPageFile="~/admin/YonetimTarim.Master" AutoEventWireup="true" CodeBehind="SistemHakkinda.aspx.cs" Inherits="RalveRel.admin.SistemHakkinda" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Sistem Hakkında</h1>
    <p>RalveRel yönetim paneli.</p>
</asp:Content>
