<%@ Page Title="Empresa" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="enterprise.aspx.cs" Inherits="SYSADEX.Admin.Enterprise.enterprise" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
    <style type="text/css">
        .modalBackground { background-color: #000; opacity: 0.5; }
        .modalPopup { background-color: #fff; border: 1px solid #666; padding: 12px; min-width: 420px; }
        .ocult { display: none; }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" EnablePartialRendering="false" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                <Items>
                    <asp:MenuItem Text="Dades de l'empresa" Value="1" />
                    <asp:MenuItem Text="Usuaris" Value="2" />
                    <asp:MenuItem Text="Ofertes actives" Value="3" />
                    <asp:MenuItem Text="Historial d'ofertes" Value="4" />
                    <asp:MenuItem Text="Cercar treballadors" Value="5" />
                </Items>
            </asp:Menu>
            <%-- L'ordre de les vistes és el que espera IdAction (índex de la vista, començant per 0). --%>
            <asp:MultiView ID="MultiView1" runat="server">
                <asp:View ID="view01" runat="server">
                    <h2>Dades de l'empresa</h2>
                    <table>
                        <tr>
                            <td><asp:Label ID="lblNom" runat="server" Text="Nom:" AssociatedControlID="txtNom"></asp:Label></td>
                            <td><asp:TextBox ID="txtNom" runat="server" Width="300px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvNom" runat="server" ControlToValidate="txtNom" ErrorMessage="El nom és obligatori" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblNif" runat="server" Text="NIF:" AssociatedControlID="txtNif"></asp:Label></td>
                            <td><asp:TextBox ID="txtNif" runat="server"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvNif" runat="server" ControlToValidate="txtNif" ErrorMessage="El NIF és obligatori" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator>
                                <asp:CustomValidator ID="cuvNif" runat="server" ControlToValidate="txtNif" ErrorMessage="El NIF no és vàlid" Text="*" ValidationGroup="Dades"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblEmail" runat="server" Text="Correu electrònic:" AssociatedControlID="txtEmail"></asp:Label></td>
                            <td><asp:TextBox ID="txtEmail" runat="server" Width="250px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="El correu electrònic és obligatori" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator>
                                <asp:RegularExpressionValidator ID="revEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="El correu electrònic no és vàlid" Text="*" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ValidationGroup="Dades"></asp:RegularExpressionValidator>
                                <asp:CustomValidator ID="CustomValidator1" runat="server" ControlToValidate="txtEmail" ErrorMessage="El correu electrònic no és vàlid" Text="*" ValidationGroup="Dades" OnServerValidate="CustomValidator1_ServerValidate"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblAdreca" runat="server" Text="Adreça:" AssociatedControlID="txtAdreca"></asp:Label></td>
                            <td><asp:TextBox ID="txtAdreca" runat="server" Width="300px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvAdreca" runat="server" ControlToValidate="txtAdreca" ErrorMessage="L'adreça és obligatòria" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblProvincia" runat="server" Text="Província:" AssociatedControlID="cmbProvincia"></asp:Label></td>
                            <td><ajaxToolkit:ComboBox ID="cmbProvincia" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cmbProvincia_SelectedIndexChanged"></ajaxToolkit:ComboBox>
                                <asp:CustomValidator ID="cuvProvincia" runat="server" ControlToValidate="cmbProvincia" ErrorMessage="Cal seleccionar una província" Text="*" ValidationGroup="Dades"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblMunicipi" runat="server" Text="Municipi:" AssociatedControlID="cmbMunicipi"></asp:Label></td>
                            <td><ajaxToolkit:ComboBox ID="cmbMunicipi" runat="server" AppendDataBoundItems="true"></ajaxToolkit:ComboBox>
                                <asp:CustomValidator ID="cuvMunicipi" runat="server" ControlToValidate="cmbMunicipi" ErrorMessage="Cal seleccionar un municipi" Text="*" ValidationGroup="Dades"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblCP" runat="server" Text="Codi postal:" AssociatedControlID="txtCP"></asp:Label></td>
                            <td><asp:TextBox ID="txtCP" runat="server" Width="80px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvCP" runat="server" ControlToValidate="txtCP" ErrorMessage="El codi postal és obligatori" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblTelefon" runat="server" Text="Telèfon:" AssociatedControlID="txtTelefon"></asp:Label></td>
                            <td><asp:TextBox ID="txtTelefon" runat="server"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblFax" runat="server" Text="Fax:" AssociatedControlID="txtFax"></asp:Label></td>
                            <td><asp:TextBox ID="txtFax" runat="server"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblMobil" runat="server" Text="Mòbil:" AssociatedControlID="txtMobil"></asp:Label></td>
                            <td><asp:TextBox ID="txtMobil" runat="server"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblAnyCreacio" runat="server" Text="Any de creació:" AssociatedControlID="txtAnyCreacio"></asp:Label></td>
                            <td><asp:TextBox ID="txtAnyCreacio" runat="server" Width="60px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvAny" runat="server" ControlToValidate="txtAnyCreacio" ErrorMessage="L'any de creació és obligatori" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblNumTreballadors" runat="server" Text="Nombre de treballadors:" AssociatedControlID="txtNumTreballadors"></asp:Label></td>
                            <td><asp:TextBox ID="txtNumTreballadors" runat="server" Width="60px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvNumTreb" runat="server" ControlToValidate="txtNumTreballadors" ErrorMessage="El nombre de treballadors és obligatori" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblActiva" runat="server" Text="Activa:" AssociatedControlID="chkActiva"></asp:Label></td>
                            <td><asp:CheckBox ID="chkActiva" runat="server" /></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblDescripcio" runat="server" Text="Descripció:" AssociatedControlID="txtDescripcio"></asp:Label></td>
                            <td><asp:TextBox ID="txtDescripcio" runat="server" TextMode="MultiLine" Rows="5" Width="400px"></asp:TextBox>
                                <ajaxToolkit:HtmlEditorExtender ID="txtDescripcio_HtmlEditorExtender" runat="server" TargetControlID="txtDescripcio" /></td>
                        </tr>
                    </table>
                    <asp:ValidationSummary ID="ValidationSummary1" runat="server" HeaderText="Reviseu les dades:" ValidationGroup="Dades" />
                    <p>
                        <asp:Label ID="lblActualitzar" runat="server" Text="Els camps marcats amb * són obligatoris."></asp:Label>
                        <asp:Button ID="btnActualitzar" runat="server" Text="Actualitzar" ValidationGroup="Dades" OnClick="btnActualitzar_Click" />
                    </p>
                </asp:View>
                <asp:View ID="view02" runat="server">
                    <h2>Usuaris de l'empresa</h2>
                    <asp:Button ID="btnAfegirContacte" runat="server" Text="Afegir un contacte" CausesValidation="false" OnClick="btnAfegirContacte_Click" />
                    <asp:GridView ID="gdvUsuaris" runat="server" AutoGenerateColumns="false" CellPadding="4" GridLines="Horizontal"
                        OnRowCreated="gdvUsuaris_RowCreated" OnRowDataBound="gdvUsuaris_RowDataBound" OnRowCommand="gdvUsuaris_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdEmpleat" HeaderText="Id" />
                            <asp:BoundField DataField="Nom" HeaderText="Nom" />
                            <asp:BoundField DataField="Cognom1" HeaderText="Primer cognom" />
                            <asp:BoundField DataField="Cognom2" HeaderText="Segon cognom" />
                            <asp:BoundField DataField="Email" HeaderText="Correu electrònic" />
                            <asp:BoundField DataField="Telefon" HeaderText="Telèfon" />
                            <asp:CheckBoxField DataField="Actiu" HeaderText="Actiu" />
                            <asp:ButtonField CommandName="Detall" Text="Editar" />
                            <asp:ButtonField CommandName="Esborrar" Text="Esborrar" />
                        </Columns>
                    </asp:GridView>
                </asp:View>
                <asp:View ID="view03" runat="server">
                    <h2><asp:Label ID="lblOfertesActives" runat="server" Text="Ofertes actives"></asp:Label></h2>
                    <p>
                        <asp:Label ID="lbNumOfertesActives" runat="server" Text="Nombre d'ofertes actives:"></asp:Label>
                        <asp:Label ID="lblNumOfertesActives" runat="server"></asp:Label>
                    </p>
                    <asp:GridView ID="gdvActiveBids" runat="server" AutoGenerateColumns="false" CellPadding="4" GridLines="Horizontal"
                        OnRowCreated="gdvActiveBids_RowCreated" OnRowDataBound="gdvActiveBids_RowDataBound" OnRowCommand="gdvActiveBids_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdOferta" HeaderText="Id" />
                            <asp:BoundField DataField="Inscripcions" HeaderText="Inscrits" />
                            <asp:BoundField DataField="Descartats" HeaderText="Descartats" />
                            <asp:BoundField DataField="Confirmats" HeaderText="Confirmats" />
                            <asp:BoundField DataField="Data" HeaderText="Data" DataFormatString="{0:d}" />
                            <asp:BoundField DataField="Nom" HeaderText="Oferta" />
                            <asp:BoundField DataField="Municipi" HeaderText="Municipi" />
                            <asp:BoundField DataField="Provincia" HeaderText="Província" />
                            <asp:BoundField DataField="Vacants" HeaderText="Vacants" />
                            <asp:BoundField DataField="NomCategoria" HeaderText="Categoria" />
                            <asp:BoundField DataField="NomEstat" HeaderText="Estat" />
                            <asp:TemplateField HeaderText="Candidatures">
                                <ItemTemplate>
                                    <asp:LinkButton ID="lnkCandidats" runat="server" CommandName="Inscriptions" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' CausesValidation="false" Text='<%# "Candidats (" + Eval("Inscripcions") + ")" %>'></asp:LinkButton>
                                    <asp:LinkButton ID="lnkDescartats" runat="server" CommandName="Inscriptions" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' CausesValidation="false" Text='<%# "Descartats (" + Eval("Descartats") + ")" %>'></asp:LinkButton>
                                    <asp:LinkButton ID="lnkConfirmats" runat="server" CommandName="Inscriptions" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' CausesValidation="false" Text='<%# "Confirmats (" + Eval("Confirmats") + ")" %>'></asp:LinkButton>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:ButtonField CommandName="Editar" Text="Editar" />
                        </Columns>
                    </asp:GridView>
                    <div id="divpnl03NO" runat="server">
                        <asp:Label ID="lblPnl3NO" runat="server" Text="L'empresa no té cap oferta activa."></asp:Label>
                    </div>
                </asp:View>
                <asp:View ID="view04" runat="server">
                    <h2>Historial d'ofertes</h2>
                    <asp:GridView ID="gdvOldBids" runat="server" AutoGenerateColumns="false" CellPadding="4" GridLines="Horizontal"
                        OnRowCreated="gdvOldBids_RowCreated" OnRowDataBound="gdvOldBids_RowDataBound" OnRowCommand="gdvOldBids_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdOferta" HeaderText="Id" />
                            <asp:BoundField DataField="Inscripcions" HeaderText="Inscrits" />
                            <asp:BoundField DataField="Descartats" HeaderText="Descartats" />
                            <asp:BoundField DataField="Confirmats" HeaderText="Confirmats" />
                            <asp:BoundField DataField="Data" HeaderText="Data" DataFormatString="{0:d}" />
                            <asp:BoundField DataField="Nom" HeaderText="Oferta" />
                            <asp:BoundField DataField="Municipi" HeaderText="Municipi" />
                            <asp:BoundField DataField="Provincia" HeaderText="Província" />
                            <asp:BoundField DataField="Vacants" HeaderText="Vacants" />
                            <asp:BoundField DataField="NomCategoria" HeaderText="Categoria" />
                            <asp:BoundField DataField="NomEstat" HeaderText="Estat" />
                            <asp:TemplateField HeaderText="Candidatures">
                                <ItemTemplate>
                                    <asp:LinkButton ID="lnkCandidats" runat="server" CommandName="Inscriptions" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' CausesValidation="false" Text='<%# "Candidats (" + Eval("Inscripcions") + ")" %>'></asp:LinkButton>
                                    <asp:LinkButton ID="lnkDescartats" runat="server" CommandName="Inscriptions" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' CausesValidation="false" Text='<%# "Descartats (" + Eval("Descartats") + ")" %>'></asp:LinkButton>
                                    <asp:LinkButton ID="lnkConfirmats" runat="server" CommandName="Inscriptions" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' CausesValidation="false" Text='<%# "Confirmats (" + Eval("Confirmats") + ")" %>'></asp:LinkButton>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:ButtonField CommandName="Editar" Text="Editar" />
                        </Columns>
                    </asp:GridView>
                    <div id="divpnl04NO" runat="server">
                        <asp:Label ID="Label5" runat="server" Text="L'empresa no té ofertes antigues."></asp:Label>
                    </div>
                </asp:View>
                <asp:View ID="view05" runat="server">
                    <h2>Cercar treballadors</h2>
                    <table>
                        <tr>
                            <td><asp:Label ID="lblParClau" runat="server" Text="Paraula clau:" AssociatedControlID="txtParClau"></asp:Label></td>
                            <td><asp:TextBox ID="txtParClau" runat="server"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblTitulacio" runat="server" Text="Titulació:" AssociatedControlID="ddlTitulacio"></asp:Label></td>
                            <td><asp:DropDownList ID="ddlTitulacio" runat="server" AppendDataBoundItems="true">
                                    <asp:ListItem Value="0" Text="Qualsevol titulació"></asp:ListItem>
                                </asp:DropDownList></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblProvincia2" runat="server" Text="Província:" AssociatedControlID="ddlProvincia"></asp:Label></td>
                            <td><asp:DropDownList ID="ddlProvincia" runat="server" AppendDataBoundItems="true">
                                    <asp:ListItem Value="0" Text="Qualsevol província"></asp:ListItem>
                                </asp:DropDownList></td>
                        </tr>
                    </table>
                    <asp:Button ID="btnCercar" runat="server" Text="Cercar" CausesValidation="false" OnClick="btnCercar_Click" />
                    <asp:GridView ID="gdvCercaTreballadors" runat="server" AutoGenerateColumns="false" CellPadding="4" GridLines="Horizontal"
                        EmptyDataText="No s'ha trobat cap treballador." OnRowCreated="gdvCercaTreballadors_RowCreated" OnRowCommand="gdvCercaTreballadors_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdTreballador" HeaderText="Id" HeaderStyle-CssClass="ocult" ItemStyle-CssClass="ocult" />
                            <asp:BoundField DataField="Nom" HeaderText="Nom" />
                            <asp:BoundField DataField="Cognom1" HeaderText="Primer cognom" />
                            <asp:BoundField DataField="Cognom2" HeaderText="Segon cognom" />
                            <asp:BoundField DataField="Email" HeaderText="Correu electrònic" />
                            <asp:BoundField DataField="Nif" HeaderText="NIF" />
                            <asp:BoundField DataField="DataNaixement" HeaderText="Data de naixement" DataFormatString="{0:d}" />
                            <asp:ButtonField CommandName="Detall" Text="Veure el currículum" />
                        </Columns>
                    </asp:GridView>
                </asp:View>
            </asp:MultiView>

            <%-- Finestres emergents: cada extensor s'obre amb el botó ocult que el precedeix. --%>
            <asp:Button ID="btnPnl01" runat="server" Style="display: none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender01" runat="server" TargetControlID="btnPnl01" PopupControlID="pnl01" CancelControlID="btnPnl1Sortir" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btnPnl02" runat="server" Style="display: none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender02" runat="server" TargetControlID="btnPnl02" PopupControlID="pnlContacts" CancelControlID="btnPnl02Sortir" BackgroundCssClass="modalBackground" />

            <asp:Panel ID="pnl01" runat="server" CssClass="modalPopup">
                <asp:Image ID="Image1" runat="server" ImageUrl="~/images/check.png" AlternateText="" />
                <p><asp:Label ID="lblPnl1Resposta" runat="server"></asp:Label></p>
                <asp:Button ID="btnPnl1Sortir" runat="server" Text="Sortir" CausesValidation="false" />
            </asp:Panel>

            <asp:Panel ID="pnlContacts" runat="server" CssClass="modalPopup">
                <asp:ImageButton ID="imgPnlContacts" runat="server" ImageUrl="~/images/businessman.png" AlternateText="" CausesValidation="false" OnClientClick="return false;" />
                <div id="divPnlContactsNormal" runat="server">
                    <table>
                        <tr>
                            <td><asp:Label ID="lblPnl2Nom" runat="server" Text="Nom:" AssociatedControlID="txtPnl2Nom"></asp:Label></td>
                            <td><asp:TextBox ID="txtPnl2Nom" runat="server"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtPnl2Nom" ErrorMessage="El nom és obligatori" Text="*" ValidationGroup="Contacte"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblCognom1" runat="server" Text="Primer cognom:" AssociatedControlID="txtPnl2Cognom1"></asp:Label></td>
                            <td><asp:TextBox ID="txtPnl2Cognom1" runat="server"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvCognom1" runat="server" ControlToValidate="txtPnl2Cognom1" ErrorMessage="El primer cognom és obligatori" Text="*" ValidationGroup="Contacte"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblCognom2" runat="server" Text="Segon cognom:" AssociatedControlID="txtPnl2Cognom2"></asp:Label></td>
                            <td><asp:TextBox ID="txtPnl2Cognom2" runat="server"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblPnl2Telefon" runat="server" Text="Telèfon:" AssociatedControlID="txtPnl2Telefon"></asp:Label></td>
                            <td><asp:TextBox ID="txtPnl2Telefon" runat="server"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblPnl2Email" runat="server" Text="Correu electrònic:" AssociatedControlID="txtPnl2Email"></asp:Label></td>
                            <td><asp:TextBox ID="txtPnl2Email" runat="server" Width="250px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvPnl2Email" runat="server" ControlToValidate="txtPnl2Email" ErrorMessage="El correu electrònic és obligatori" Text="*" ValidationGroup="Contacte"></asp:RequiredFieldValidator>
                                <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtPnl2Email" ErrorMessage="El correu electrònic no és vàlid" Text="*" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ValidationGroup="Contacte"></asp:RegularExpressionValidator>
                                <asp:CustomValidator ID="cuvEmail" runat="server" ControlToValidate="txtPnl2Email" ErrorMessage="Aquest correu electrònic ja està registrat" Text="*" ValidationGroup="Contacte" OnServerValidate="cuvEmail_ServerValidate"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblActiu" runat="server" Text="Actiu:" AssociatedControlID="chkPnl2Actiu"></asp:Label></td>
                            <td><asp:CheckBox ID="chkPnl2Actiu" runat="server" /></td>
                        </tr>
                    </table>
                </div>
                <div id="divPnlContactsPassword" runat="server">
                    <table>
                        <tr>
                            <td><asp:Label ID="lblPassword1" runat="server" Text="Contrasenya:" AssociatedControlID="txtPnl2Password1"></asp:Label></td>
                            <td><asp:TextBox ID="txtPnl2Password1" runat="server" TextMode="Password"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvPassword1" runat="server" ControlToValidate="txtPnl2Password1" ErrorMessage="La contrasenya és obligatòria" Text="*" ValidationGroup="Contacte"></asp:RequiredFieldValidator>
                                <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="txtPnl2Password1" ErrorMessage="La contrasenya ha de tenir almenys 6 caràcters" Text="*" ValidationExpression=".{6,}" ValidationGroup="Contacte"></asp:RegularExpressionValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblPassword2" runat="server" Text="Repetiu la contrasenya:" AssociatedControlID="txtPnl2Password2"></asp:Label></td>
                            <td><asp:TextBox ID="txtPnl2Password2" runat="server" TextMode="Password"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvPassword2" runat="server" ControlToValidate="txtPnl2Password2" ErrorMessage="Cal repetir la contrasenya" Text="*" ValidationGroup="Contacte"></asp:RequiredFieldValidator>
                                <asp:CompareValidator ID="cpvPassword2" runat="server" ControlToValidate="txtPnl2Password2" ControlToCompare="txtPnl2Password1" ErrorMessage="Les contrasenyes no coincideixen" Text="*" ValidationGroup="Contacte"></asp:CompareValidator></td>
                        </tr>
                    </table>
                </div>
                <asp:ValidationSummary ID="ValidationSummary2" runat="server" ValidationGroup="Contacte" />
                <div id="divPnlContactsMessage" runat="server">
                    <p><asp:Label ID="lblResposta" runat="server"></asp:Label></p>
                </div>
                <asp:Button ID="btnPnl2Acceptar" runat="server" Text="Acceptar" ValidationGroup="Contacte" OnClick="btnPnl2Acceptar_Click" />
                <asp:Button ID="btnPnl02Sortir" runat="server" Text="Sortir" CausesValidation="false" />
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
