<%@ Page Title="Contacte de l'empresa" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="contactes.aspx.cs" Inherits="SYSADEX.Enterprises.contacts" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
        <Items>
            <asp:MenuItem Text="Dades de l'empresa" Value="0"></asp:MenuItem>
            <asp:MenuItem Text="Usuaris" Value="1"></asp:MenuItem>
            <asp:MenuItem Text="Ofertes actives" Value="2"></asp:MenuItem>
            <asp:MenuItem Text="Historial d'ofertes" Value="3"></asp:MenuItem>
            <asp:MenuItem Text="Cercar treballadors" Value="4"></asp:MenuItem>
        </Items>
    </asp:Menu>
    <h3>Contacte de l'empresa</h3>
    <table>
        <tr>
            <td><asp:Label ID="lblNom" runat="server" Text="Nom:" AssociatedControlID="txtNom"></asp:Label></td>
            <td><asp:TextBox ID="txtNom" runat="server" MaxLength="50"></asp:TextBox>
                <asp:RequiredFieldValidator ID="rfvNom" runat="server" ControlToValidate="txtNom" ErrorMessage="Cal indicar el nom" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblCognom1" runat="server" Text="Primer cognom:" AssociatedControlID="txtCognom1"></asp:Label></td>
            <td><asp:TextBox ID="txtCognom1" runat="server" MaxLength="50"></asp:TextBox>
                <asp:RequiredFieldValidator ID="rfvCognom1" runat="server" ControlToValidate="txtCognom1" ErrorMessage="Cal indicar el primer cognom" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblCognom2" runat="server" Text="Segon cognom:" AssociatedControlID="txtCognom2"></asp:Label></td>
            <td><asp:TextBox ID="txtCognom2" runat="server" MaxLength="50"></asp:TextBox></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblTelefon" runat="server" Text="Telèfon:" AssociatedControlID="txtTelefon"></asp:Label></td>
            <td><asp:TextBox ID="txtTelefon" runat="server" MaxLength="15" onkeypress="CheckNumeric(event)"></asp:TextBox></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblEmail" runat="server" Text="Correu electrònic:" AssociatedControlID="txtEmail"></asp:Label></td>
            <td><asp:TextBox ID="txtEmail" runat="server" MaxLength="100" Width="250px"></asp:TextBox>
                <asp:RequiredFieldValidator ID="rfvEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="Cal indicar el correu electrònic" Text="*" Display="Dynamic"></asp:RequiredFieldValidator>
                <asp:RegularExpressionValidator ID="revEmail" runat="server" ControlToValidate="txtEmail" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="El correu electrònic no és correcte" Text="*" Display="Dynamic"></asp:RegularExpressionValidator></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblActiu" runat="server" Text="Actiu:" AssociatedControlID="chkActiu"></asp:Label></td>
            <td><asp:CheckBox ID="chkActiu" runat="server" Checked="true" /></td>
        </tr>
    </table>
    <div id="divPassword" runat="server">
        <table>
            <tr>
                <td><asp:Label ID="lblPassword1" runat="server" Text="Contrasenya:" AssociatedControlID="txtPassword1"></asp:Label></td>
                <td><asp:TextBox ID="txtPassword1" runat="server" TextMode="Password" MaxLength="20"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvPassword1" runat="server" ControlToValidate="txtPassword1" ErrorMessage="Cal indicar la contrasenya" Text="*" Display="Dynamic"></asp:RequiredFieldValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtPassword1" ValidationExpression=".{6,}" ErrorMessage="La contrasenya ha de tenir com a mínim 6 caràcters" Text="*" Display="Dynamic"></asp:RegularExpressionValidator></td>
            </tr>
            <tr>
                <td><asp:Label ID="lblPassword2" runat="server" Text="Repetiu la contrasenya:" AssociatedControlID="txtPassword2"></asp:Label></td>
                <td><asp:TextBox ID="txtPassword2" runat="server" TextMode="Password" MaxLength="20"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvPassword2" runat="server" ControlToValidate="txtPassword2" ErrorMessage="Cal repetir la contrasenya" Text="*" Display="Dynamic"></asp:RequiredFieldValidator>
                    <asp:CompareValidator ID="cpvPassword2" runat="server" ControlToValidate="txtPassword2" ControlToCompare="txtPassword1" ErrorMessage="Les contrasenyes no coincideixen" Text="*" Display="Dynamic"></asp:CompareValidator></td>
            </tr>
        </table>
    </div>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:Button ID="btnAcceptar" runat="server" Text="Acceptar" OnClick="btnAcceptar_Click" />
</asp:Content>
