<%@ Page Title="Registre" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Register.aspx.cs" Inherits="SYSADEX.Account.Register" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Crear un compte nou</h2>
    <asp:CreateUserWizard ID="RegisterUser" runat="server" OnCreatedUser="RegisterUser_CreatedUser"
        UserNameLabelText="Nom d'usuari:" PasswordLabelText="Contrasenya:" ConfirmPasswordLabelText="Confirmar la contrasenya:"
        EmailLabelText="Correu electrònic:" CreateUserButtonText="Crear l'usuari"
        UserNameRequiredErrorMessage="Cal indicar el nom d'usuari." PasswordRequiredErrorMessage="Cal indicar la contrasenya."
        ConfirmPasswordRequiredErrorMessage="Cal confirmar la contrasenya." EmailRequiredErrorMessage="Cal indicar el correu electrònic."
        ConfirmPasswordCompareErrorMessage="La contrasenya i la confirmació no coincideixen."
        DuplicateUserNameErrorMessage="Aquest nom d'usuari ja existeix." InvalidPasswordErrorMessage="La contrasenya ha de tenir almenys {0} caràcters."
        CompleteSuccessText="El compte s'ha creat correctament." ContinueButtonText="Continuar">
        <WizardSteps>
            <asp:CreateUserWizardStep ID="RegisterUserWizardStep" runat="server" Title="Nou usuari">
            </asp:CreateUserWizardStep>
            <asp:CompleteWizardStep runat="server" Title="Compte creat">
            </asp:CompleteWizardStep>
        </WizardSteps>
    </asp:CreateUserWizard>
</asp:Content>
