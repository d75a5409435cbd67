<%@ Page Title="Detall de l'oferta" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="bidDetail.aspx.cs" Inherits="SYSADEX.Employees.bidDetail" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Detall de l'oferta</h2>
</asp:Content>
