<%@ Page Title="Empreses" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="enterprises.aspx.cs" Inherits="SYSADEX.Admin.Enterprise.enterprises" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2><asp:Label ID="Label1" runat="server" Text="Empreses registrades"></asp:Label></h2>
    <asp:GridView ID="dgvEmpreses" runat="server" AutoGenerateColumns="false" CellPadding="4" GridLines="Horizontal"
        OnRowCreated="dgvEmpreses_RowCreated" OnRowCommand="dgvEmpreses_RowCommand" OnRowDataBound="dgvEmpreses_RowDataBound">
        <Columns>
            <asp:BoundField DataField="IdEmpresa" HeaderText="Id" />
            <asp:BoundField DataField="NomEmpresa" HeaderText="Nom" />
            <asp:BoundField DataField="Nif" HeaderText="NIF" />
            <asp:BoundField DataField="provincia" HeaderText="Província" />
            <asp:BoundField DataField="municipi" HeaderText="Municipi" />
            <asp:BoundField DataField="Email" HeaderText="Correu electrònic" />
            <asp:BoundField DataField="Actiu" HeaderText="Activa" />
            <asp:ButtonField CommandName="Editar" Text="Editar" />
        </Columns>
    </asp:GridView>
    <div id="divNOEMP" runat="server">
        <asp:Label ID="lbldivNOEMP" runat="server" Text="No hi ha cap empresa registrada."></asp:Label>
    </div>
</asp:Content>
