<%@ Page Title="Quant a" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="SYSADEX.About" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Quant a</h2>
    <p>Borsa de treball: ofertes de treball per a treballadors i empreses.</p>
</asp:Content>
