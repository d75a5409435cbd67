<%@ Page Title="Canviar la contrasenya" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="SYSADEX.Account.ChangePassword" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Canviar la contrasenya</h2>
    <asp:ChangePassword ID="ChangeUserPassword" runat="server" SuccessPageUrl="~/Account/ChangePasswordSuccess.aspx"
        ChangePasswordTitleText="" PasswordLabelText="Contrasenya actual:" NewPasswordLabelText="Contrasenya nova:"
        ConfirmNewPasswordLabelText="Confirmar la contrasenya nova:" ChangePasswordButtonText="Canviar la contrasenya" CancelButtonText="Cancel·lar"
        CancelDestinationPageUrl="~/" ContinueDestinationPageUrl="~/Account/ChangePasswordSuccess.aspx"
        SuccessTitleText="Canvi de contrasenya" SuccessText="La contrasenya s'ha canviat." ContinueButtonText="Continuar" PasswordRequiredErrorMessage="Cal indicar la contrasenya actual."
        NewPasswordRequiredErrorMessage="Cal indicar la contrasenya nova." ConfirmPasswordRequiredErrorMessage="Cal confirmar la contrasenya nova."
        ConfirmPasswordCompareErrorMessage="La contrasenya nova i la confirmació no coincideixen."
        ChangePasswordFailureText="La contrasenya actual no és correcta o la nova no és vàlida (mínim {0} caràcters).">
    </asp:ChangePassword>
</asp:Content>
