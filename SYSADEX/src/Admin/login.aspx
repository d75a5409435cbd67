<%@ Page Title="Accés d'administració" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="SYSADEX.Admin.Login" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Accés d'administració</h2>
    <asp:Login ID="LoginUser" runat="server" EnableViewState="false" RenderOuterTable="false" FailureText="">
        <LayoutTemplate>
            <span id="FailureText" class="failureNotification"><%: LoginUser.FailureText %></span>
            <fieldset class="login">
                <legend>Dades d'accés</legend>
                <p>
                    <asp:Label ID="UserNameLabel" runat="server" AssociatedControlID="UserName">Correu electrònic:</asp:Label>
                    <asp:TextBox ID="UserName" runat="server"></asp:TextBox>
                </p>
                <p>
                    <asp:Label ID="PasswordLabel" runat="server" AssociatedControlID="Password">Contrasenya:</asp:Label>
                    <asp:TextBox ID="Password" runat="server" TextMode="Password"></asp:TextBox>
                </p>
            </fieldset>
            <p>
                <asp:Button ID="LoginButton" runat="server" Text="Entrar" OnClick="LoginButton_Click" />
            </p>
        </LayoutTemplate>
    </asp:Login>
</asp:Content>
