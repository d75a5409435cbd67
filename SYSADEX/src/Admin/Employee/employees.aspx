<%@ Page Title="Treballadors" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="employees.aspx.cs" Inherits="SYSADEX.Admin.Employee.employees" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" EnablePartialRendering="false" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <h2>Treballadors registrats</h2>
            <asp:GridView ID="gdvTreballadors" runat="server" AutoGenerateColumns="false" CellPadding="4" GridLines="Horizontal"
                OnRowCommand="gdvTreballadors_RowCommand" OnRowCreated="gdvTreballadors_RowCreated" OnRowDataBound="gdvTreballadors_RowDataBound">
                <Columns>
                    <asp:BoundField DataField="IdTreballador" HeaderText="Id" />
                    <asp:BoundField DataField="Nom" HeaderText="Nom" />
                    <asp:BoundField DataField="Cognom1" HeaderText="Primer cognom" />
                    <asp:BoundField DataField="Cognom2" HeaderText="Segon cognom" />
                    <asp:BoundField DataField="Email" HeaderText="Correu electrònic" />
                    <asp:BoundField DataField="Provincia" HeaderText="Província" />
                    <asp:BoundField DataField="NIF" HeaderText="NIF" />
                    <asp:TemplateField HeaderText="Activat">
                        <ItemTemplate>
                            <asp:Image ID="Image1" runat="server" AlternateText='<%# (bool)Eval("Activat") ? "SÍ" : "NO" %>' />
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:BoundField DataField="Activat" HeaderText="Activat" />
                    <asp:ButtonField CommandName="Editar" Text="Editar" />
                </Columns>
            </asp:GridView>
            <div id="divNOEMPL" runat="server">
                <asp:Label ID="lbldivNOEMP" runat="server" Text="No hi ha cap treballador registrat."></asp:Label>
            </div>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
