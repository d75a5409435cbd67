<%@ Page Title="Activació del compte" Language="C#" MasterPageFile="~/Misc.Master" AutoEventWireup="true" CodeBehind="activate.aspx.cs" Inherits="SYSADEX.activate" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Activació del compte</h2>
    <p><asp:Label ID="lblResultat" runat="server"></asp:Label></p>
    <p><asp:HyperLink ID="hplZonaPrivada" runat="server" NavigateUrl="~/Account/login.aspx" Visible="false">Accedir a la zona privada</asp:HyperLink></p>
</asp:Content>
