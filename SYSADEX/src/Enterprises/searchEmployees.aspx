<%@ Page Title="Cercar treballadors" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="searchEmployees.aspx.cs" Inherits="SYSADEX.Enterprises.searchEmployees" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <h2>Cercar treballadors</h2>
            <table>
                <tr>
                    <td><asp:Label ID="lblParClau" runat="server" Text="Paraula clau:" AssociatedControlID="txtParClau"></asp:Label></td>
                    <td><asp:TextBox ID="txtParClau" runat="server" Width="300px"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblTitulacio" runat="server" Text="Titulació:" AssociatedControlID="ddlTitulacio"></asp:Label></td>
                    <td><asp:DropDownList ID="ddlTitulacio" runat="server" AppendDataBoundItems="true">
                            <asp:ListItem Value="0" Text="Totes les titulacions"></asp:ListItem>
                        </asp:DropDownList></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblProvincia2" runat="server" Text="Província:" AssociatedControlID="ddlProvincia"></asp:Label></td>
                    <td><asp:DropDownList ID="ddlProvincia" runat="server" AppendDataBoundItems="true">
                            <asp:ListItem Value="0" Text="Totes les províncies"></asp:ListItem>
                        </asp:DropDownList></td>
                </tr>
            </table>
            <asp:Button ID="btnCercar" runat="server" Text="Cercar" OnClick="btnCercar_Click" />
            <br /><br />
            <asp:GridView ID="gdvCercaTreballadors" runat="server" AutoGenerateColumns="false" EmptyDataText="No s'ha trobat cap treballador."
                OnRowCreated="gdvCercaTreballadors_RowCreated" OnRowCommand="gdvCercaTreballadors_RowCommand">
                <Columns>
                    <asp:BoundField DataField="IdTreballador" HeaderText="Id" />
                    <asp:BoundField DataField="Nom" HeaderText="Nom" />
                    <asp:BoundField DataField="Cognom1" HeaderText="Primer cognom" />
                    <asp:BoundField DataField="Cognom2" HeaderText="Segon cognom" />
                    <asp:BoundField DataField="Email" HeaderText="Correu electrònic" />
                    <asp:BoundField DataField="Nif" HeaderText="NIF" />
                    <asp:BoundField DataField="DataNaixement" HeaderText="Data de naixement" DataFormatString="{0:dd/MM/yyyy}" />
                    <asp:ButtonField CommandName="Detall" Text="Detall" />
                </Columns>
            </asp:GridView>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
