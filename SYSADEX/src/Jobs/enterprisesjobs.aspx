<%@ Page Title="Empresa" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="enterprisesjobs.aspx.cs" Inherits="SYSADEX.Jobs.enterprisesjobs" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2><asp:Label ID="lblEmpresaID" runat="server"></asp:Label></h2>
    <table>
        <tr>
            <td><asp:Label ID="lbAnyCreacio" runat="server" Text="Any de creació:"></asp:Label></td>
            <td><asp:Label ID="lblAnyCreacio" runat="server"></asp:Label></td>
        </tr>
        <tr>
            <td><asp:Label ID="lbNumTreb" runat="server" Text="Nombre de treballadors:"></asp:Label></td>
            <td><asp:Label ID="lblNumTreb" runat="server"></asp:Label></td>
        </tr>
        <tr>
            <td><asp:Label ID="lbDescripcio" runat="server" Text="Descripció:"></asp:Label></td>
            <td><asp:Label ID="lblDescripcio" runat="server"></asp:Label></td>
        </tr>
    </table>
    <h3><asp:Label ID="lbOfertes" runat="server" Text="Ofertes de l'empresa"></asp:Label></h3>
    <asp:GridView ID="dgvOfertes" runat="server" AutoGenerateColumns="false" GridLines="None" CellPadding="4"
        OnRowCommand="dgvOfertes_RowCommand" OnRowCreated="dgvOfertes_RowCreated" EmptyDataText="Aquesta empresa no té cap oferta publicada.">
        <Columns>
            <asp:BoundField DataField="IdOferta" HeaderText="IdOferta" />
            <asp:ButtonField DataTextField="NomOferta" HeaderText="Oferta" CommandName="Link" />
            <asp:BoundField DataField="Municipi" HeaderText="Municipi" />
            <asp:BoundField DataField="DataInsercio" HeaderText="Data" DataFormatString="{0:d}" />
            <asp:BoundField DataField="Vacants" HeaderText="Vacants" />
            <asp:BoundField DataField="Inscrits" HeaderText="Inscrits" />
        </Columns>
    </asp:GridView>
</asp:Content>
