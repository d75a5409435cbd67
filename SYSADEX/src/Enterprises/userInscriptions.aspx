<%@ Page Title="Candidats de l'oferta" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="userInscriptions.aspx.cs" Inherits="SYSADEX.Enterprises.userInscriptions" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
        <Items>
            <asp:MenuItem Text="Dades de l'empresa" Value="0" />
            <asp:MenuItem Text="Usuaris" Value="1" />
            <asp:MenuItem Text="Ofertes actives" Value="2" />
            <asp:MenuItem Text="Historial d'ofertes" Value="3" />
            <asp:MenuItem Text="Cercar treballadors" Value="4" />
        </Items>
    </asp:Menu>
    <h2><asp:Label ID="Label8" runat="server" Text="Candidats inscrits a l'oferta"></asp:Label></h2>
    <p>
        <asp:Label ID="lbNomOferta" runat="server" Text="Oferta: "></asp:Label>
        <asp:Label ID="lblNomOferta" runat="server" Font-Bold="true"></asp:Label>
        <br />
        <asp:Label ID="lbDataInsercio" runat="server" Text="Data d'inserció: "></asp:Label>
        <asp:Label ID="lblDataInsercio" runat="server"></asp:Label>
    </p>
    <asp:GridView ID="gdvUsers" runat="server" AutoGenerateColumns="false" EmptyDataText="No hi ha cap candidat inscrit a l'oferta."
        OnRowCommand="gdvUsers_RowCommand" OnRowDataBound="gdvUsers_RowDataBound" OnRowCreated="gdvUsers_RowCreated">
        <Columns>
            <asp:BoundField DataField="IdTreballador" HeaderText="Id" />
            <asp:BoundField DataField="Estat" HeaderText="Codi estat" />
            <asp:BoundField DataField="Nom" HeaderText="Nom" />
            <asp:BoundField DataField="Cognom1" HeaderText="Primer cognom" />
            <asp:BoundField DataField="Cognom2" HeaderText="Segon cognom" />
            <asp:BoundField DataField="NIF" HeaderText="NIF" />
            <asp:BoundField DataField="DataNaixement" HeaderText="Data de naixement" DataFormatString="{0:dd/MM/yyyy}" />
            <asp:BoundField DataField="Data" HeaderText="Data d'inscripció" DataFormatString="{0:dd/MM/yyyy}" />
            <asp:TemplateField HeaderText="Estat">
                <ItemTemplate>
                    <asp:Label ID="Label7" runat="server" Text='<%# Eval("NomEstat") %>'></asp:Label>
                </ItemTemplate>
            </asp:TemplateField>
            <asp:ButtonField CommandName="Select" Text="Detall" HeaderText="Currículum" />
        </Columns>
    </asp:GridView>
</asp:Content>
