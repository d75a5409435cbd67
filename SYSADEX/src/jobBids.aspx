<%@ Page Title="Cercar ofertes" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="jobBids.aspx.cs" Inherits="SYSADEX.jobBids" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <h2>Ofertes de treball</h2>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <table>
                <tr>
                    <td><asp:Label ID="lblParaulesClau" runat="server" Text="Paraules clau:" AssociatedControlID="txtParaulesClau"></asp:Label></td>
                    <td><asp:TextBox ID="txtParaulesClau" runat="server"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblProvincia" runat="server" Text="Província:" AssociatedControlID="ddlProvincies"></asp:Label></td>
                    <td>
                        <asp:DropDownList ID="ddlProvincies" runat="server" AppendDataBoundItems="true">
                            <asp:ListItem Value="0" Text="Totes les províncies"></asp:ListItem>
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblCategoria" runat="server" Text="Categoria:" AssociatedControlID="ddlCategories"></asp:Label></td>
                    <td>
                        <asp:DropDownList ID="ddlCategories" runat="server" AppendDataBoundItems="true">
                            <asp:ListItem Value="Totes" Text="Totes les categories"></asp:ListItem>
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td></td>
                    <td><asp:Button ID="btnCercar" runat="server" Text="Cercar" OnClick="btnCercar_Click" /></td>
                </tr>
            </table>
            <p>
                <asp:Label ID="lblnumlltr" runat="server" Text="Llocs de treball trobats: "></asp:Label>
                <asp:Label ID="lblNumLlocsTreball" runat="server"></asp:Label>
            </p>
            <asp:GridView ID="dgvOfertes" runat="server" AutoGenerateColumns="false" GridLines="None" CellPadding="4"
                OnRowCommand="dgvOfertes_RowCommand" OnRowCreated="dgvOfertes_RowCreated" EmptyDataText="No hi ha cap oferta que compleixi els criteris de cerca.">
                <%-- Bids.getBids reads its columns from PostgreSQL, which gives the names in lower case. --%>
                <Columns>
                    <asp:BoundField DataField="idoferta" HeaderText="IdOferta" />
                    <asp:BoundField DataField="idempresa" HeaderText="IdEmpresa" />
                    <asp:BoundField DataField="data" HeaderText="Data" DataFormatString="{0:d}" />
                    <asp:ButtonField DataTextField="nomoferta" HeaderText="Oferta" CommandName="Sel" />
                    <asp:BoundField DataField="municipi" HeaderText="Municipi" />
                    <asp:ButtonField DataTextField="nomempresa" HeaderText="Empresa" CommandName="Emp" />
                </Columns>
            </asp:GridView>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
