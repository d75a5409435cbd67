<%@ Page Title="Administrador" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="admin.aspx.cs" Inherits="SYSADEX.Admin.Admins.admin" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" EnablePartialRendering="false" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <h2>Dades de l'administrador</h2>
            <table>
                <tr>
                    <td><asp:Label ID="lblNom" runat="server" Text="Nom:" AssociatedControlID="txtNom"></asp:Label></td>
                    <td><asp:TextBox ID="txtNom" runat="server" MaxLength="50"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvNom" runat="server" ControlToValidate="txtNom" ErrorMessage="El nom és obligatori" Text="*"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblCognom1" runat="server" Text="Primer cognom:" AssociatedControlID="txtCognom1"></asp:Label></td>
                    <td><asp:TextBox ID="txtCognom1" runat="server" MaxLength="50"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvCognom1" runat="server" ControlToValidate="txtCognom1" ErrorMessage="El primer cognom és obligatori" Text="*"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblCognom2" runat="server" Text="Segon cognom:" AssociatedControlID="txtCognom2"></asp:Label></td>
                    <td><asp:TextBox ID="txtCognom2" runat="server" MaxLength="50"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblTelefon" runat="server" Text="Telèfon:" AssociatedControlID="txtTelefon"></asp:Label></td>
                    <td><asp:TextBox ID="txtTelefon" runat="server" MaxLength="15" onkeypress="return CheckNumeric(event)"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblMobil" runat="server" Text="Mòbil:" AssociatedControlID="txtMobil"></asp:Label></td>
                    <td><asp:TextBox ID="txtMobil" runat="server" MaxLength="15" onkeypress="return CheckNumeric(event)"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblEmail" runat="server" Text="Correu electrònic:" AssociatedControlID="txtEmail"></asp:Label></td>
                    <td><asp:TextBox ID="txtEmail" runat="server" MaxLength="100" Width="250px"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="El correu electrònic és obligatori" Text="*" Display="Dynamic"></asp:RequiredFieldValidator>
                        <asp:RegularExpressionValidator ID="revEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="El correu electrònic no és vàlid" Text="*" Display="Dynamic"
                            ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*"></asp:RegularExpressionValidator></td>
                </tr>
            </table>
            <div id="divPassword" runat="server">
                <table>
                    <tr>
                        <td><asp:Label ID="lblPassword1" runat="server" Text="Contrasenya:" AssociatedControlID="txtPassword1"></asp:Label></td>
                        <td><asp:TextBox ID="txtPassword1" runat="server" TextMode="Password"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPassword1" runat="server" ControlToValidate="txtPassword1" ErrorMessage="La contrasenya és obligatòria" Text="*" Display="Dynamic"></asp:RequiredFieldValidator>
                            <asp:RegularExpressionValidator ID="revPassword1" runat="server" ControlToValidate="txtPassword1" ErrorMessage="La contrasenya ha de tenir com a mínim 4 caràcters" Text="*" Display="Dynamic"
                                ValidationExpression=".{4,}"></asp:RegularExpressionValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPassword2" runat="server" Text="Repetir contrasenya:" AssociatedControlID="txtPassword2"></asp:Label></td>
                        <td><asp:TextBox ID="txtPassword2" runat="server" TextMode="Password"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPassword2" runat="server" ControlToValidate="txtPassword2" ErrorMessage="Cal repetir la contrasenya" Text="*" Display="Dynamic"></asp:RequiredFieldValidator>
                            <asp:CompareValidator ID="cpvPassword2" runat="server" ControlToValidate="txtPassword2" ControlToCompare="txtPassword1" ErrorMessage="Les contrasenyes no coincideixen" Text="*" Display="Dynamic"></asp:CompareValidator></td>
                    </tr>
                </table>
            </div>
            <table>
                <tr>
                    <td><asp:Label ID="lblActiu" runat="server" Text="Actiu:" AssociatedControlID="chkActiu"></asp:Label></td>
                    <td><asp:CheckBox ID="chkActiu" runat="server" /></td>
                </tr>
            </table>
            <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
            <p><asp:Label ID="Label1" runat="server" Text="Els camps marcats amb * són obligatoris."></asp:Label></p>
            <p><asp:Button ID="btnActualitzar" runat="server" Text="Desar" OnClick="btnActualitzar_Click" /></p>

            <asp:Button ID="btn01" runat="server" Text="" style="display:none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender01" runat="server" TargetControlID="btn01" PopupControlID="pnl01" BackgroundCssClass="modalBackground" />
            <asp:Panel ID="pnl01" runat="server" CssClass="modalPopup">
                <asp:Image ID="Image1" runat="server" ImageUrl="~/images/Warning.png" />
                <asp:Label ID="lblPnl1Resposta" runat="server"></asp:Label>
                <p><asp:Button ID="btnPnl1Sortir" runat="server" Text="Sortir" CausesValidation="false" OnClick="btnPnl1Sortir_Click" /></p>
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
