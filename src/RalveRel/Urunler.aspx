<%@ Page Title="Ürünler" Language="C#" MasterPageFile="~/RalveRel.master" AutoEventWireup="true" CodeBehind="Urunler.aspx.cs" Inherits="RalveRel.admin.Urunler" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Ürünler</h1>
</asp:Content>
