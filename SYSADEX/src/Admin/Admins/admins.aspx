<%@ Page Title="Administradors" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="admins.aspx.cs" Inherits="SYSADEX.Admin.Admins.admins" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" EnablePartialRendering="false" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <h2>Administradors</h2>
            <p><asp:Button ID="btnAfegirAdmin" runat="server" Text="Afegir administrador" OnClick="btnAfegirAdmin_Click" /></p>
            <asp:GridView ID="gdvAdmins" runat="server" AutoGenerateColumns="false" CellPadding="4" GridLines="Horizontal"
                OnRowCommand="gdvAdmins_RowCommand" OnRowDataBound="gdvAdmins_RowDataBound" OnRowCreated="gdvAdmins_RowCreated">
                <Columns>
                    <asp:BoundField DataField="IdAdministrador" HeaderText="Id" />
                    <asp:BoundField DataField="Actiu" HeaderText="Actiu" />
                    <asp:BoundField DataField="Nom" HeaderText="Nom" />
                    <asp:BoundField DataField="Cognom1" HeaderText="Primer cognom" />
                    <asp:BoundField DataField="Cognom2" HeaderText="Segon cognom" />
                    <asp:BoundField DataField="Email" HeaderText="Correu electrònic" />
                    <asp:BoundField DataField="Telefon" HeaderText="Telèfon" />
                    <asp:BoundField DataField="Mobil" HeaderText="Mòbil" />
                    <asp:TemplateField HeaderText="Actiu">
                        <ItemTemplate>
                            <asp:Image ID="Image1" runat="server" AlternateText='<%# Eval("Actiu") %>' />
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:ButtonField CommandName="Detall" Text="Editar" />
                    <asp:TemplateField HeaderText="Esborrar">
                        <ItemTemplate>
                            <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/images/delete24.png" AlternateText="Esborrar" ToolTip="Esborrar"
                                CommandName="Esborrar" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>'
                                OnClientClick="return confirm('Vol esborrar aquest administrador?');" />
                        </ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
