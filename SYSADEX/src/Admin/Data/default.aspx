<%@ Page Title="Taules del Sistema" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="SYSADEX.Admin.Data._default" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" EnablePartialRendering="false" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <h2>Taules del Sistema</h2>
            <p>
                <asp:DropDownList ID="ddlData" runat="server">
                    <asp:ListItem Value="0" Text="-- Seleccioni una taula --" />
                    <asp:ListItem Value="1" Text="Categories" />
                    <asp:ListItem Value="2" Text="Titulacions" />
                    <asp:ListItem Value="3" Text="Províncies" />
                    <asp:ListItem Value="4" Text="Municipis" />
                </asp:DropDownList>
                <asp:Button ID="btnExecute" runat="server" Text="Mostrar" OnClick="btnExecute_Click" />
            </p>
            <fieldset id="fielsetResultats" runat="server" visible="false">
                <legend>Resultats</legend>
                <div id="divProvincies" runat="server" visible="false">
                    <asp:Label ID="lblProv" runat="server" Text="Província:" AssociatedControlID="ddlProv"></asp:Label>
                    <asp:DropDownList ID="ddlProv" runat="server"></asp:DropDownList>
                    <asp:Button ID="btnCercarMunicipis" runat="server" Text="Cercar municipis" OnClick="btnCercarMunicipis_Click" />
                </div>
                <p><asp:Button ID="btnAfegirElement" runat="server" Text="Afegir element" Visible="false" OnClick="btnAfegirElement_Click" /></p>
                <asp:GridView ID="gdvTables" runat="server" AutoGenerateColumns="true" CellPadding="4" GridLines="Horizontal" EmptyDataText="No hi ha cap registre."
                    OnRowCreated="dgvTables_RowCreated" OnRowCommand="dgvTables_RowCommand" OnPageIndexChanging="dgvTables_PageIndexChanging" OnSelectedIndexChanged="dgvTables_SelectedIndexChanged">
                    <Columns>
                        <asp:ButtonField CommandName="Editar" Text="Editar" />
                        <asp:ButtonField CommandName="Esborrar" Text="Esborrar" />
                    </Columns>
                </asp:GridView>
            </fieldset>

            <asp:Button ID="btnModal" runat="server" Text="" style="display:none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender01" runat="server" TargetControlID="btnModal" PopupControlID="panelDades" CancelControlID="btnPnlSortir" BackgroundCssClass="modalBackground" />
            <asp:Panel ID="panelDades" runat="server" CssClass="modalPopup">
                <asp:Image ID="Image1" runat="server" ImageUrl="~/images/check.png" />
                <asp:Label ID="lblTitolEdició" runat="server"></asp:Label>
                <p>
                    <asp:Label ID="lblUpdateValue" runat="server" AssociatedControlID="txtUpdateValue"></asp:Label>
                    <asp:TextBox ID="txtUpdateValue" runat="server" Width="300px"></asp:TextBox>
                </p>
                <p>
                    <asp:Button ID="btnActualitzar" runat="server" Text="Actualitzar" OnClick="btnActualitzar_Click" />
                    <asp:Button ID="btnPnlSortir" runat="server" Text="Sortir" CausesValidation="false" />
                </p>
            </asp:Panel>

            <asp:Button ID="btnPnl2" runat="server" Text="" style="display:none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender02" runat="server" TargetControlID="btnPnl2" PopupControlID="pnl02" CancelControlID="btnPnl02Sortir" BackgroundCssClass="modalBackground" />
            <asp:Panel ID="pnl02" runat="server" CssClass="modalPopup">
                <asp:Image ID="imgPnl02" runat="server" ImageUrl="~/images/Warning.png" />
                <asp:Label ID="lblPnl02" runat="server"></asp:Label>
                <p><asp:Button ID="btnPnl02Sortir" runat="server" Text="Sortir" CausesValidation="false" /></p>
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
