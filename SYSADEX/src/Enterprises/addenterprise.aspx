<%@ Page Title="Registre d'empreses" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Async="true" CodeBehind="../cEmpreses/addEnterprise.aspx.cs" Inherits="SYSADEX.cEmpreses.addEnterprise" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <h2><asp:Label ID="lblTit" runat="server" Text="Registre d'empreses"></asp:Label></h2>
            <h3>Dades de l'empresa</h3>
            <table>
                <tr>
                    <td><asp:Label ID="lblNom" runat="server" Text="Nom de l'empresa:" AssociatedControlID="txtNom"></asp:Label></td>
                    <td><asp:TextBox ID="txtNom" runat="server" MaxLength="100" Width="300px"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvNom" runat="server" ControlToValidate="txtNom" ErrorMessage="Cal indicar el nom de l'empresa" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblNif" runat="server" Text="NIF:" AssociatedControlID="txtNif"></asp:Label></td>
                    <td><asp:TextBox ID="txtNif" runat="server" MaxLength="9"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvNif" runat="server" ControlToValidate="txtNif" ErrorMessage="Cal indicar el NIF de l'empresa" Text="*" Display="Dynamic"></asp:RequiredFieldValidator>
                        <asp:CustomValidator ID="cuvCIF" runat="server" ControlToValidate="txtNif" ErrorMessage="El NIF no és correcte" Text="*" Display="Dynamic"></asp:CustomValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblAnyCreacio" runat="server" Text="Any de creació:" AssociatedControlID="txtAnyCreacio"></asp:Label></td>
                    <td><asp:TextBox ID="txtAnyCreacio" runat="server" MaxLength="4" Width="60px"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvAnyCreacio" runat="server" ControlToValidate="txtAnyCreacio" ErrorMessage="Cal indicar l'any de creació" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblNumTreb" runat="server" Text="Nombre de treballadors:" AssociatedControlID="txtNumTreb"></asp:Label></td>
                    <td><asp:TextBox ID="txtNumTreb" runat="server" MaxLength="6" Width="60px" onkeypress="CheckNumeric(event)"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvNumTreb" runat="server" ControlToValidate="txtNumTreb" ErrorMessage="Cal indicar el nombre de treballadors" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblDescripcio" runat="server" Text="Descripció:" AssociatedControlID="txtDescripcio"></asp:Label></td>
                    <td><asp:TextBox ID="txtDescripcio" runat="server" TextMode="MultiLine" Rows="6" Width="450px"></asp:TextBox>
                        <ajaxToolkit:HtmlEditorExtender ID="txtDescripcio_HtmlEditorExtender" runat="server" TargetControlID="txtDescripcio"></ajaxToolkit:HtmlEditorExtender>
                        <asp:RequiredFieldValidator ID="rfvDescripcio" runat="server" ControlToValidate="txtDescripcio" ErrorMessage="Cal indicar una descripció de l'empresa" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblTelefon" runat="server" Text="Telèfon:" AssociatedControlID="txtTelefon"></asp:Label></td>
                    <td><asp:TextBox ID="txtTelefon" runat="server" MaxLength="15" onkeypress="CheckNumeric(event)"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvTelefon" runat="server" ControlToValidate="txtTelefon" ErrorMessage="Cal indicar el telèfon" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblFax" runat="server" Text="Fax:" AssociatedControlID="txtFax"></asp:Label></td>
                    <td><asp:TextBox ID="txtFax" runat="server" MaxLength="15" onkeypress="CheckNumeric(event)"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblMobil" runat="server" Text="Mòbil:" AssociatedControlID="txtMobil"></asp:Label></td>
                    <td><asp:TextBox ID="txtMobil" runat="server" MaxLength="15" onkeypress="CheckNumeric(event)"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblEmail" runat="server" Text="Correu electrònic:" AssociatedControlID="txtEmail"></asp:Label></td>
                    <td><asp:TextBox ID="txtEmail" runat="server" MaxLength="100" Width="300px"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="Cal indicar el correu electrònic de l'empresa" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblCP" runat="server" Text="Codi postal:" AssociatedControlID="txtCP"></asp:Label></td>
                    <td><asp:TextBox ID="txtCP" runat="server" MaxLength="5" Width="60px" onkeypress="CheckNumeric(event)"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvCP" runat="server" ControlToValidate="txtCP" ErrorMessage="Cal indicar el codi postal" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblAdreca" runat="server" Text="Adreça:" AssociatedControlID="txtAdreca"></asp:Label></td>
                    <td><asp:TextBox ID="txtAdreca" runat="server" MaxLength="200" Width="300px"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvAdreca" runat="server" ControlToValidate="txtAdreca" ErrorMessage="Cal indicar l'adreça" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblProvincia" runat="server" Text="Província:" AssociatedControlID="cmbProvincia"></asp:Label></td>
                    <td><ajaxToolkit:ComboBox ID="cmbProvincia" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DropDownStyle="DropDownList" OnSelectedIndexChanged="cmbProvincia_SelectedIndexChanged">
                            <asp:ListItem Text="Seleccioni una província" Value="0"></asp:ListItem>
                        </ajaxToolkit:ComboBox>
                        <asp:CustomValidator ID="cuvProvincia" runat="server" ErrorMessage="Cal seleccionar una província" Text="*" Display="Dynamic"></asp:CustomValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblPoblacio" runat="server" Text="Població:" AssociatedControlID="cmbMunicipi"></asp:Label></td>
                    <td><ajaxToolkit:ComboBox ID="cmbMunicipi" runat="server" AppendDataBoundItems="true" DropDownStyle="DropDownList" Enabled="false">
                            <asp:ListItem Text="Seleccioni un municipi" Value="0"></asp:ListItem>
                        </ajaxToolkit:ComboBox>
                        <asp:CustomValidator ID="cuvMunicipi" runat="server" ErrorMessage="Cal seleccionar un municipi" Text="*" Display="Dynamic"></asp:CustomValidator></td>
                </tr>
            </table>
            <h3>Persona de contacte</h3>
            <table>
                <tr>
                    <td><asp:Label ID="lblNomTreb" runat="server" Text="Nom:" AssociatedControlID="txtNomTreb"></asp:Label></td>
                    <td><asp:TextBox ID="txtNomTreb" runat="server" MaxLength="50"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvNomTreb" runat="server" ControlToValidate="txtNomTreb" ErrorMessage="Cal indicar el nom de la persona de contacte" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblCognom1Treb" runat="server" Text="Primer cognom:" AssociatedControlID="txtCognom1Treb"></asp:Label></td>
                    <td><asp:TextBox ID="txtCognom1Treb" runat="server" MaxLength="50"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvCognom1Treb" runat="server" ControlToValidate="txtCognom1Treb" ErrorMessage="Cal indicar el primer cognom de la persona de contacte" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblCognom2Treb" runat="server" Text="Segon cognom:" AssociatedControlID="txtCognom2Treb"></asp:Label></td>
                    <td><asp:TextBox ID="txtCognom2Treb" runat="server" MaxLength="50"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblTelefonTreb" runat="server" Text="Telèfon:" AssociatedControlID="txtTelefonTreb"></asp:Label></td>
                    <td><asp:TextBox ID="txtTelefonTreb" runat="server" MaxLength="15" onkeypress="CheckNumeric(event)"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblEmailTreb" runat="server" Text="Correu electrònic:" AssociatedControlID="txtEmailTreb"></asp:Label></td>
                    <td><asp:TextBox ID="txtEmailTreb" runat="server" MaxLength="100" Width="300px"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvEmailTreb" runat="server" ControlToValidate="txtEmailTreb" ErrorMessage="Cal indicar el correu electrònic de la persona de contacte" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblPassword1" runat="server" Text="Contrasenya:" AssociatedControlID="txtPassword1"></asp:Label></td>
                    <td><asp:TextBox ID="txtPassword1" runat="server" TextMode="Password" MaxLength="20"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvPassword1" runat="server" ControlToValidate="txtPassword1" ErrorMessage="Cal indicar la contrasenya" Text="*" Display="Dynamic"></asp:RequiredFieldValidator>
                        <asp:RegularExpressionValidator ID="revPassword1" runat="server" ControlToValidate="txtPassword1" ValidationExpression=".{6,}" ErrorMessage="La contrasenya ha de tenir com a mínim 6 caràcters" Text="*" Display="Dynamic"></asp:RegularExpressionValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblPassword2" runat="server" Text="Repetiu la contrasenya:" AssociatedControlID="txtPassword2"></asp:Label></td>
                    <td><asp:TextBox ID="txtPassword2" runat="server" TextMode="Password" MaxLength="20"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvPassword2" runat="server" ControlToValidate="txtPassword2" ErrorMessage="Cal repetir la contrasenya" Text="*" Display="Dynamic"></asp:RequiredFieldValidator>
                        <asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="txtPassword2" ControlToCompare="txtPassword1" ErrorMessage="Les contrasenyes no coincideixen" Text="*" Display="Dynamic"></asp:CompareValidator></td>
                </tr>
            </table>
            <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
            <asp:Button ID="btnRegistrar" runat="server" Text="Registrar l'empresa" OnClick="btnRegistrar_Click" />

            <asp:Button ID="btnModal" runat="server" Style="display:none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender" runat="server" TargetControlID="btnModal" PopupControlID="pnlResultat" BackgroundCssClass="modalBackground"></ajaxToolkit:ModalPopupExtender>
            <asp:Panel ID="pnlResultat" runat="server" CssClass="modalPopup">
                <asp:Image ID="imgPnl1" runat="server" ImageUrl="~/images/Warning.png" />
                <asp:Label ID="lblResposta" runat="server"></asp:Label>
                <br />
                <asp:Button ID="btnSortir" runat="server" Text="Sortir" CausesValidation="false" OnClick="btnSortir_Click" />
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
