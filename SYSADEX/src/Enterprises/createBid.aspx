<%@ Page Title="Oferta laboral" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="createBid.aspx.cs" Inherits="SYSADEX.Enterprises.createBid" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div id="divMenuSuperior" runat="server" visible="false">
                <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                    <Items>
                        <asp:MenuItem Text="Usuaris" Value="1" />
                        <asp:MenuItem Text="Ofertes actives" Value="2" />
                        <asp:MenuItem Text="Historial d'ofertes" Value="3" />
                        <asp:MenuItem Text="Cercar treballadors" Value="4" />
                    </Items>
                </asp:Menu>
            </div>
            <h2>Oferta laboral</h2>
            <table>
                <tr>
                    <td><asp:Label ID="lblNom" runat="server" Text="Nom de l'oferta:" AssociatedControlID="txtNom"></asp:Label></td>
                    <td><asp:TextBox ID="txtNom" runat="server" Width="400px"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvNom" runat="server" ControlToValidate="txtNom" ErrorMessage="El nom de l'oferta és obligatori" Text="*"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblVacants" runat="server" Text="Vacants:" AssociatedControlID="txtVacants"></asp:Label></td>
                    <td><asp:TextBox ID="txtVacants" runat="server" Width="60px"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvNumVacants" runat="server" ControlToValidate="txtVacants" ErrorMessage="El nombre de vacants és obligatori" Text="*"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblDescripcio" runat="server" Text="Descripció:" AssociatedControlID="txtDescripcio"></asp:Label></td>
                    <td><asp:TextBox ID="txtDescripcio" runat="server" TextMode="MultiLine" Rows="5" Width="400px"></asp:TextBox>
                        <ajaxToolkit:HtmlEditorExtender ID="txtDescripcio_HtmlEditorExtender" runat="server" TargetControlID="txtDescripcio" />
                        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtDescripcio" ErrorMessage="La descripció és obligatòria" Text="*"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblReqMinins" runat="server" Text="Requisits mínims:" AssociatedControlID="txtReqMinims"></asp:Label></td>
                    <td><asp:TextBox ID="txtReqMinims" runat="server" TextMode="MultiLine" Rows="4" Width="400px"></asp:TextBox>
                        <ajaxToolkit:HtmlEditorExtender ID="txtReqMinims_HtmlEditorExtender" runat="server" TargetControlID="txtReqMinims" />
                        <asp:RequiredFieldValidator ID="rfvRequisitsMinims" runat="server" ControlToValidate="txtReqMinims" ErrorMessage="Els requisits mínims són obligatoris" Text="*"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblReqDesitjats" runat="server" Text="Requisits desitjats:" AssociatedControlID="txtReqDesitjats"></asp:Label></td>
                    <td><asp:TextBox ID="txtReqDesitjats" runat="server" TextMode="MultiLine" Rows="4" Width="400px"></asp:TextBox>
                        <ajaxToolkit:HtmlEditorExtender ID="txtReqDesitjats_HtmlEditorExtender" runat="server" TargetControlID="txtReqDesitjats" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="Label1" runat="server" Text="Categoria:" AssociatedControlID="cmbCategories"></asp:Label></td>
                    <td><ajaxToolkit:ComboBox ID="cmbCategories" runat="server"></ajaxToolkit:ComboBox>
                        <asp:CustomValidator ID="cfvCategoria" runat="server" ErrorMessage="Cal seleccionar una categoria" Text="*"></asp:CustomValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblProvincia" runat="server" Text="Província:" AssociatedControlID="cmbProvincia"></asp:Label></td>
                    <td><ajaxToolkit:ComboBox ID="cmbProvincia" runat="server" AutoPostBack="true" AppendDataBoundItems="true" OnSelectedIndexChanged="cmbProvincia_SelectedIndexChanged">
                            <asp:ListItem Value="0" Text="Seleccioni la província"></asp:ListItem>
                        </ajaxToolkit:ComboBox>
                        <asp:CustomValidator ID="cfvProvincia" runat="server" ErrorMessage="Cal seleccionar una província" Text="*"></asp:CustomValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblPoblacio" runat="server" Text="Població:" AssociatedControlID="cmbMunicipi"></asp:Label></td>
                    <td><ajaxToolkit:ComboBox ID="cmbMunicipi" runat="server" AppendDataBoundItems="true"></ajaxToolkit:ComboBox>
                        <asp:CustomValidator ID="cfvMunicipi" runat="server" ErrorMessage="Cal seleccionar un municipi" Text="*"></asp:CustomValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblSalariMinim" runat="server" Text="Salari mínim:" AssociatedControlID="txtSalariMinim"></asp:Label></td>
                    <td><asp:TextBox ID="txtSalariMinim" runat="server"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblSalariMaxim" runat="server" Text="Salari màxim:" AssociatedControlID="txtSalariMaxim"></asp:Label></td>
                    <td><asp:TextBox ID="txtSalariMaxim" runat="server"></asp:TextBox></td>
                </tr>
            </table>
            <div id="divEstatOferta" runat="server" visible="false">
                <asp:Label ID="lblEstatOferta" runat="server" Text="Estat de l'oferta:" AssociatedControlID="ddlEstat"></asp:Label>
                <asp:DropDownList ID="ddlEstat" runat="server"></asp:DropDownList>
            </div>
            <asp:ValidationSummary ID="ValidationSummary1" runat="server" HeaderText="Revisi les dades:" />
            <p>
                <asp:Label ID="lbInsertJob" runat="server" Text="Els camps marcats amb * són obligatoris."></asp:Label>
            </p>
            <asp:Button ID="btnInsertJob" runat="server" Text="Inserir l'oferta" OnClick="btnInsertJob_Click" />

            <asp:Button ID="btnModal" runat="server" Text="" Style="display: none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender" runat="server" TargetControlID="btnModal" PopupControlID="pnlResultat" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btnModal02" runat="server" Text="" Style="display: none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender02" runat="server" TargetControlID="btnModal02" PopupControlID="pnlConfirmar" CancelControlID="btnPnlConfNo" BackgroundCssClass="modalBackground" />

            <asp:Panel ID="pnlResultat" runat="server" CssClass="modalPopup" BackColor="White" BorderStyle="Solid" BorderWidth="1px" Style="padding: 10px;">
                <asp:Image ID="imgPnl1" runat="server" ImageUrl="~/images/Warning.png" />
                <asp:Label ID="lblResposta" runat="server"></asp:Label>
                <br />
                <asp:Button ID="btnSortir" runat="server" Text="Sortir" CausesValidation="false" OnClick="btnSortir_Click" />
            </asp:Panel>
            <asp:Panel ID="pnlConfirmar" runat="server" CssClass="modalPopup" BackColor="White" BorderStyle="Solid" BorderWidth="1px" Style="padding: 10px;">
                <asp:Image ID="Image1" runat="server" ImageUrl="~/Images/help.png" />
                <asp:Label ID="lblConfirmacio" runat="server"></asp:Label>
                <br />
                <asp:Button ID="btnPnlConfSi" runat="server" Text="Sí" CausesValidation="false" OnClick="btnPnlConfSi_Click" />
                <asp:Button ID="btnPnlConfNo" runat="server" Text="No" CausesValidation="false" />
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
