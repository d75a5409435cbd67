<%@ Page Title="Iniciar sessió" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="SYSADEX.Account.Login" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Iniciar sessió</h2>
    <p>
        <asp:RadioButton ID="rbtTreballador" runat="server" GroupName="TipusUsuari" Text="Treballador" Checked="true" />
        <asp:RadioButton ID="rbtEmpresa" runat="server" GroupName="TipusUsuari" Text="Empresa" />
    </p>
    <asp:Login ID="LoginUser" runat="server" EnableViewState="false" FailureText="">
        <LayoutTemplate>
            <div class="failureNotification">
                <asp:Literal ID="FailureText" runat="server" EnableViewState="false"></asp:Literal><%: LoginUser.FailureText %>
            </div>
            <table>
                <tr>
                    <td><asp:Label ID="UserNameLabel" runat="server" AssociatedControlID="UserName">Correu electrònic:</asp:Label></td>
                    <td>
                        <asp:TextBox ID="UserName" runat="server"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="UserNameRequired" runat="server" ControlToValidate="UserName" ErrorMessage="Cal indicar el nom d'usuari." ValidationGroup="LoginUserValidationGroup">*</asp:RequiredFieldValidator>
                    </td>
                </tr>
                <tr>
                    <td><asp:Label ID="PasswordLabel" runat="server" AssociatedControlID="Password">Contrasenya:</asp:Label></td>
                    <td>
                        <asp:TextBox ID="Password" runat="server" TextMode="Password"></asp:TextBox>
                        <asp:RequiredFieldValidator ID="PasswordRequired" runat="server" ControlToValidate="Password" ErrorMessage="Cal indicar la contrasenya." ValidationGroup="LoginUserValidationGroup">*</asp:RequiredFieldValidator>
                    </td>
                </tr>
                <tr>
                    <td></td>
                    <td><asp:CheckBox ID="RememberMe" runat="server" Text="Recordar-me" /></td>
                </tr>
                <tr>
                    <td></td>
                    <td><asp:Button ID="LoginButton" runat="server" Text="Iniciar sessió" OnClick="LoginButton_Click" ValidationGroup="LoginUserValidationGroup" /></td>
                </tr>
            </table>
        </LayoutTemplate>
    </asp:Login>
</asp:Content>
