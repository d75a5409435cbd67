<%@ Page Title="Configuració Global" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="SYSADEX.Admin.Configuration._default" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" EnablePartialRendering="false" />
    <h2>Configuració Global</h2>
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
        <Items>
            <asp:MenuItem Text="Configuració General" Value="1" />
        </Items>
    </asp:Menu>
    <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
        <asp:View ID="View01" runat="server">
            <table>
                <tr>
                    <td><asp:Label ID="lblNomLlocWeb" runat="server" Text="Nom del lloc web:" AssociatedControlID="txtNomLLocWeb"></asp:Label></td>
                    <td><asp:TextBox ID="txtNomLLocWeb" runat="server" Width="300px"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblURLLlocWeb" runat="server" Text="URL del lloc web:" AssociatedControlID="txtURLLlocWeb"></asp:Label></td>
                    <td><asp:TextBox ID="txtURLLlocWeb" runat="server" Width="300px"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblAdminEmail" runat="server" Text="Correu de l'administrador:" AssociatedControlID="txtAdminEmail"></asp:Label></td>
                    <td><asp:TextBox ID="txtAdminEmail" runat="server" Width="300px"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblOFFLineService" runat="server" Text="Lloc fora de servei:" AssociatedControlID="chkOFFLineService"></asp:Label></td>
                    <td><asp:CheckBox ID="chkOFFLineService" runat="server" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblEmailDebug" runat="server" Text="Correu de depuració:" AssociatedControlID="txtEmailDebug"></asp:Label></td>
                    <td><asp:TextBox ID="txtEmailDebug" runat="server" Width="300px"></asp:TextBox>
                        <asp:Label ID="lblEmailDebugExplain" runat="server" Text="En mode depuració tots els correus d'activació s'envien a aquesta adreça."></asp:Label></td>
                </tr>
            </table>
        </asp:View>
        <asp:View ID="View02" runat="server">
            <table>
                <tr>
                    <td><asp:Label ID="lblSMTPServer" runat="server" Text="Servidor SMTP:" AssociatedControlID="txtSMTPServer"></asp:Label></td>
                    <td><asp:TextBox ID="txtSMTPServer" runat="server" Width="300px"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblSMTPUser" runat="server" Text="Usuari SMTP:" AssociatedControlID="txtSMTPUser"></asp:Label></td>
                    <td><asp:TextBox ID="txtSMTPUser" runat="server" Width="300px"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblSMTPPass" runat="server" Text="Contrasenya SMTP:" AssociatedControlID="txtSMTPPass"></asp:Label></td>
                    <td><asp:TextBox ID="txtSMTPPass" runat="server" TextMode="Password" Width="300px"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblSMTPPort" runat="server" Text="Port SMTP:" AssociatedControlID="txtSMTPPort"></asp:Label></td>
                    <td><asp:TextBox ID="txtSMTPPort" runat="server" Width="60px" onkeypress="return CheckNumeric(event)"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblSMTPAuth" runat="server" Text="Requereix autenticació:" AssociatedControlID="chkReqAuth"></asp:Label></td>
                    <td><asp:CheckBox ID="chkReqAuth" runat="server" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblSMTPSSL" runat="server" Text="Requereix SSL:" AssociatedControlID="chkSMTPSSL"></asp:Label></td>
                    <td><asp:CheckBox ID="chkSMTPSSL" runat="server" /></td>
                </tr>
            </table>
        </asp:View>
        <asp:View ID="View03" runat="server">
            <table>
                <tr>
                    <td><asp:Label ID="lblLogin" runat="server" Text="Registrar les entrades:" AssociatedControlID="chkLogEntry"></asp:Label></td>
                    <td><asp:CheckBox ID="chkLogEntry" runat="server" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblChangePassword" runat="server" Text="Registrar els canvis de contrasenya:" AssociatedControlID="chkLogChangePassword"></asp:Label></td>
                    <td><asp:CheckBox ID="chkLogChangePassword" runat="server" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblChangeData" runat="server" Text="Registrar les modificacions de dades:" AssociatedControlID="chkLogModifyData"></asp:Label></td>
                    <td><asp:CheckBox ID="chkLogModifyData" runat="server" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblRestorePass" runat="server" Text="Registrar les restauracions de contrasenya:" AssociatedControlID="chkRestorePass"></asp:Label></td>
                    <td><asp:CheckBox ID="chkRestorePass" runat="server" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblBinds" runat="server" Text="Registrar les inscripcions:" AssociatedControlID="chkBinds"></asp:Label></td>
                    <td><asp:CheckBox ID="chkBinds" runat="server" /></td>
                </tr>
            </table>
        </asp:View>
        <asp:View ID="View04" runat="server">
            <table>
                <tr>
                    <td><asp:Label ID="lblExpire" runat="server" Text="Caducitat de les ofertes:" AssociatedControlID="chkExpire"></asp:Label></td>
                    <td><asp:CheckBox ID="chkExpire" runat="server" /></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lblExpireTime" runat="server" Text="Dies de vigència:" AssociatedControlID="txtExpireTime"></asp:Label></td>
                    <td><asp:TextBox ID="txtExpireTime" runat="server" Width="60px" onkeypress="return CheckNumeric(event)"></asp:TextBox></td>
                </tr>
            </table>
        </asp:View>
    </asp:MultiView>
    <p><asp:Button ID="btnDesar" runat="server" Text="Desar" OnClick="btnDesar_Click" /></p>

    <asp:Button ID="btnModal01" runat="server" Text="" style="display:none" CausesValidation="false" />
    <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender01" runat="server" TargetControlID="btnModal01" PopupControlID="pnl01" BackgroundCssClass="modalBackground" />
    <asp:Panel ID="pnl01" runat="server" CssClass="modalPopup">
        <asp:Image ID="Image1" runat="server" ImageUrl="~/images/Warning.png" />
        <asp:Label ID="lblPnl1Resposta" runat="server"></asp:Label>
        <p><asp:Button ID="btnPnl1Sortir" runat="server" Text="Sortir" CausesValidation="false" OnClick="btnPnl1Sortir_Click" /></p>
    </asp:Panel>
</asp:Content>
