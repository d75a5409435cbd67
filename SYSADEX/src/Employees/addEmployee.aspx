<%@ Page Title="Registre de treballadors" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Async="true" CodeBehind="addEmployee.aspx.cs" Inherits="SYSADEX.Employees.addEmployee" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
    <style type="text/css">
        .modalBackground { background-color: #000; opacity: 0.5; }
        .modalPopup { background-color: #fff; border: 1px solid #666; padding: 12px; max-width: 600px; }
        .condicions { max-height: 350px; overflow: auto; }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <h2><asp:Label ID="Label1" runat="server" Text="Registre de treballadors"></asp:Label></h2>
            <table>
                <tr>
                    <td><asp:Label ID="lblNom" runat="server" Text="Nom *" AssociatedControlID="txtNom"></asp:Label></td>
                    <td><asp:TextBox ID="txtNom" runat="server" MaxLength="50"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvNom" runat="server" ControlToValidate="txtNom" ErrorMessage="Cal indicar el nom" Text="*"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblCognom1" runat="server" Text="Primer cognom *" AssociatedControlID="txtCognom1"></asp:Label></td>
                    <td><asp:TextBox ID="txtCognom1" runat="server" MaxLength="50"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvCognom1" runat="server" ControlToValidate="txtCognom1" ErrorMessage="Cal indicar el primer cognom" Text="*"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblCognom2" runat="server" Text="Segon cognom" AssociatedControlID="txtCognom2"></asp:Label></td>
                    <td><asp:TextBox ID="txtCognom2" runat="server" MaxLength="50"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblNif" runat="server" Text="NIF *" AssociatedControlID="txtNIF"></asp:Label></td>
                    <td><asp:TextBox ID="txtNIF" runat="server" MaxLength="12"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvNif" runat="server" ControlToValidate="txtNIF" ErrorMessage="Cal indicar el NIF" Text="*"></asp:RequiredFieldValidator>
                        <asp:CustomValidator ID="cuvNif" runat="server" ControlToValidate="txtNIF" OnServerValidate="cuvNif_ServerValidate" ErrorMessage="Ja hi ha un treballador registrat amb aquest NIF" Text="*"></asp:CustomValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblEmail" runat="server" Text="Correu electrònic *" AssociatedControlID="txtEmail"></asp:Label></td>
                    <td><asp:TextBox ID="txtEmail" runat="server" MaxLength="100"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="Cal indicar el correu electrònic" Text="*"></asp:RequiredFieldValidator>
                        <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtEmail" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="El correu electrònic no és vàlid" Text="*"></asp:RegularExpressionValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblDataNaixement" runat="server" Text="Data de naixement (dd/mm/aaaa) *" AssociatedControlID="txtDataNaixement"></asp:Label></td>
                    <td><asp:TextBox ID="txtDataNaixement" runat="server" MaxLength="10"></asp:TextBox>
                        <ajaxToolkit:MaskedEditExtender ID="txtDataNaixement_MaskedEditExtender" runat="server" TargetControlID="txtDataNaixement" Mask="99/99/9999" MaskType="Date" CultureName="ca-ES" />
                        <asp:RequiredFieldValidator ID="rfvDataNaixement" runat="server" ControlToValidate="txtDataNaixement" ErrorMessage="Cal indicar la data de naixement" Text="*"></asp:RequiredFieldValidator>
                        <asp:CustomValidator ID="cuvDataNaixement" runat="server" ControlToValidate="txtDataNaixement" ErrorMessage="La data de naixement no és vàlida" Text="*"></asp:CustomValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblTelefon" runat="server" Text="Telèfon" AssociatedControlID="txtTelefon"></asp:Label></td>
                    <td><asp:TextBox ID="txtTelefon" runat="server" MaxLength="15"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblMobil" runat="server" Text="Mòbil" AssociatedControlID="txtMobil"></asp:Label></td>
                    <td><asp:TextBox ID="txtMobil" runat="server" MaxLength="15"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblAdreca" runat="server" Text="Adreça" AssociatedControlID="txtAdreca"></asp:Label></td>
                    <td><asp:TextBox ID="txtAdreca" runat="server" MaxLength="150" Width="300px"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblProvincia" runat="server" Text="Província *" AssociatedControlID="cmbProvincies"></asp:Label></td>
                    <td><ajaxToolkit:ComboBox ID="cmbProvincies" runat="server" AutoPostBack="true" AppendDataBoundItems="true" OnSelectedIndexChanged="cmbProvincies_SelectedIndexChanged">
                            <asp:ListItem Value="0" Text="Seleccioni una província"></asp:ListItem>
                        </ajaxToolkit:ComboBox>
                        <asp:CustomValidator ID="cfvProvincia" runat="server" ErrorMessage="Cal triar una província" Text="*"></asp:CustomValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblMunicipi" runat="server" Text="Municipi *" AssociatedControlID="cmbMunicipis"></asp:Label></td>
                    <td><ajaxToolkit:ComboBox ID="cmbMunicipis" runat="server" AppendDataBoundItems="true" Enabled="false">
                            <asp:ListItem Value="0" Text="Seleccioni un municipi"></asp:ListItem>
                        </ajaxToolkit:ComboBox>
                        <asp:CustomValidator ID="cfvMunicipi" runat="server" ErrorMessage="Cal triar un municipi" Text="*"></asp:CustomValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblCP" runat="server" Text="Codi postal *" AssociatedControlID="txtCP"></asp:Label></td>
                    <td><asp:TextBox ID="txtCP" runat="server" MaxLength="5"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvCP" runat="server" ControlToValidate="txtCP" ErrorMessage="Cal indicar el codi postal" Text="*"></asp:RequiredFieldValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblPassword1" runat="server" Text="Contrasenya *" AssociatedControlID="txtPassword1"></asp:Label></td>
                    <td><asp:TextBox ID="txtPassword1" runat="server" TextMode="Password"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvPassword1" runat="server" ControlToValidate="txtPassword1" ErrorMessage="Cal indicar la contrasenya" Text="*"></asp:RequiredFieldValidator>
                        <asp:RegularExpressionValidator ID="revPassword1" runat="server" ControlToValidate="txtPassword1" ValidationExpression=".{6,}" ErrorMessage="La contrasenya ha de tenir com a mínim 6 caràcters" Text="*"></asp:RegularExpressionValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblPassword2" runat="server" Text="Repetiu la contrasenya *" AssociatedControlID="txtPassword2"></asp:Label></td>
                    <td><asp:TextBox ID="txtPassword2" runat="server" TextMode="Password"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="rfvPassword2" runat="server" ControlToValidate="txtPassword2" ErrorMessage="Cal repetir la contrasenya" Text="*"></asp:RequiredFieldValidator>
                        <asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="txtPassword2" ControlToCompare="txtPassword1" ErrorMessage="Les contrasenyes no coincideixen" Text="*"></asp:CompareValidator></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblDirectoriPublic" runat="server" Text="Directori públic" AssociatedControlID="chkConsultaEmpreses"></asp:Label></td>
                    <td><asp:CheckBox ID="chkConsultaEmpreses" runat="server" Text="Permeto que les empreses consultin el meu currículum" /></td>
                </tr>
                <tr>
                    <td></td>
                    <td><asp:CheckBox ID="chkAcceptacio" runat="server" />
                        <asp:Label ID="lblCondicionsUS" runat="server" Text="He llegit i accepto les"></asp:Label>
                        <asp:LinkButton ID="lnkCondicionsUS" runat="server" CausesValidation="false" OnClick="lnkCondicionsUS_Click">condicions d'ús</asp:LinkButton>
                        <asp:CustomValidator ID="cuvAcceptar" runat="server" ErrorMessage="Cal acceptar les condicions d'ús" Text="*"></asp:CustomValidator></td>
                </tr>
            </table>
            <asp:ValidationSummary ID="ValidationSummary1" runat="server" HeaderText="Reviseu les dades següents:" />
            <p>
                <asp:Label ID="lblDesar" runat="server" Text="Els camps marcats amb * són obligatoris. "></asp:Label>
                <asp:Button ID="btnDesar" runat="server" Text="Desar" OnClick="btnDesar_Click" />
            </p>

            <asp:Button ID="btnModal1" runat="server" Text="" CausesValidation="false" style="display:none" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender1" runat="server" TargetControlID="btnModal1" PopupControlID="pnlModal" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btnModal2" runat="server" Text="" CausesValidation="false" style="display:none" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender2" runat="server" TargetControlID="btnModal2" PopupControlID="pnlCondicionsUS" CancelControlID="btnPnl2Sortir" BackgroundCssClass="modalBackground" />

            <asp:Panel ID="pnlModal" runat="server" CssClass="modalPopup">
                <asp:Image ID="imgPnlModal" runat="server" ImageUrl="~/images/Warning.png" AlternateText="" />
                <asp:Label ID="lblTextPanel" runat="server"></asp:Label>
                <p><asp:Button ID="btnOKPanel" runat="server" Text="D'acord" CausesValidation="false" OnClick="btnOKPanel_Click" /></p>
            </asp:Panel>
            <asp:Panel ID="pnlCondicionsUS" runat="server" CssClass="modalPopup">
                <div class="condicions"><asp:Label ID="lbluseConditions" runat="server"></asp:Label></div>
                <p><asp:Button ID="btnPnl2Sortir" runat="server" Text="Sortir" CausesValidation="false" /></p>
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
