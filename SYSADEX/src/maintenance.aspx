<%@ Page Title="" Language="C#" MasterPageFile="~/Misc.Master" AutoEventWireup="true" CodeBehind="SYSADEX.cs" Inherits="SYSADEX.maintenance" %>
<asp:Content ID="MainContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Lloc web en manteniment</h2>
    <p>El lloc web està temporalment fora de servei per tasques de manteniment. Torneu-ho a provar més tard.</p>
</asp:Content>
