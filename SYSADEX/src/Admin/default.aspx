<%@ Page Title="Administració" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="SYSADEX.Admin._default" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2><asp:Label ID="lblTitol" runat="server" Text="Pantalla d'administració"></asp:Label></h2>
    <table>
        <tr>
            <td><asp:ImageButton ID="ibTreballadors" runat="server" AlternateText="Treballadors" ToolTip="Treballadors" OnClick="ibTreballadors_Click" /></td>
            <td><asp:ImageButton ID="ibEmpreses" runat="server" AlternateText="Empreses" ToolTip="Empreses" OnClick="ibEmpreses_Click" /></td>
            <td><asp:ImageButton ID="ImageButton1" runat="server" AlternateText="Taules del Sistema" ToolTip="Taules del Sistema" OnClick="ImageButton1_Click" /></td>
            <td><asp:ImageButton ID="imbParametres" runat="server" AlternateText="Configuració Global" ToolTip="Configuració Global" OnClick="imbParametres_Click" /></td>
            <td><asp:ImageButton ID="imbAdmins" runat="server" AlternateText="Administradors" ToolTip="Administradors" OnClick="imbAdmins_Click" /></td>
        </tr>
    </table>
</asp:Content>
