<%@ Page Title="Zona empresa" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="enterprise.aspx.cs" Inherits="SYSADEX.Enterprises.enterprise" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                <Items>
                    <asp:MenuItem Text="Dades de l'empresa" Value="0"></asp:MenuItem>
                    <asp:MenuItem Text="Usuaris" Value="1"></asp:MenuItem>
                    <asp:MenuItem Text="Ofertes actives" Value="2"></asp:MenuItem>
                    <asp:MenuItem Text="Historial d'ofertes" Value="3"></asp:MenuItem>
                    <asp:MenuItem Text="Cercar treballadors" Value="4"></asp:MenuItem>
                </Items>
            </asp:Menu>
            <asp:Label ID="lblEncap" runat="server"></asp:Label>
            <asp:MultiView ID="MultiView1" runat="server">
                <asp:View ID="viewDades" runat="server">
                    <h3>Dades de l'empresa</h3>
                    <table>
                        <tr>
                            <td><asp:Label ID="lblNom" runat="server" Text="Nom de l'empresa:" AssociatedControlID="txtNom"></asp:Label></td>
                            <td><asp:TextBox ID="txtNom" runat="server" MaxLength="100" Width="300px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvNom" runat="server" ControlToValidate="txtNom" ValidationGroup="Dades" ErrorMessage="Cal indicar el nom de l'empresa" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblNif" runat="server" Text="NIF:" AssociatedControlID="txtNif"></asp:Label></td>
                            <td><asp:TextBox ID="txtNif" runat="server" MaxLength="9"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvNif" runat="server" ControlToValidate="txtNif" ValidationGroup="Dades" ErrorMessage="Cal indicar el NIF de l'empresa" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblTelefon" runat="server" Text="Telèfon:" AssociatedControlID="txtTelefon"></asp:Label></td>
                            <td><asp:TextBox ID="txtTelefon" runat="server" MaxLength="15"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvTelefon" runat="server" ControlToValidate="txtTelefon" ValidationGroup="Dades" ErrorMessage="Cal indicar el telèfon" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblFax" runat="server" Text="Fax:" AssociatedControlID="txtFax"></asp:Label></td>
                            <td><asp:TextBox ID="txtFax" runat="server" MaxLength="15"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblMobil" runat="server" Text="Mòbil:" AssociatedControlID="txtMobil"></asp:Label></td>
                            <td><asp:TextBox ID="txtMobil" runat="server" MaxLength="15"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblEmail" runat="server" Text="Correu electrònic:" AssociatedControlID="txtEmail"></asp:Label></td>
                            <td><asp:TextBox ID="txtEmail" runat="server" MaxLength="100" Width="300px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvEmail" runat="server" ControlToValidate="txtEmail" ValidationGroup="Dades" ErrorMessage="Cal indicar el correu electrònic" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblCP" runat="server" Text="Codi postal:" AssociatedControlID="txtCP"></asp:Label></td>
                            <td><asp:TextBox ID="txtCP" runat="server" MaxLength="5" Width="60px"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblAdreca" runat="server" Text="Adreça:" AssociatedControlID="txtAdreca"></asp:Label></td>
                            <td><asp:TextBox ID="txtAdreca" runat="server" MaxLength="200" Width="300px"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblProvincia" runat="server" Text="Província:" AssociatedControlID="cmbProvincia"></asp:Label></td>
                            <td><ajaxToolkit:ComboBox ID="cmbProvincia" runat="server" AutoPostBack="true" AppendDataBoundItems="true" DropDownStyle="DropDownList" OnSelectedIndexChanged="cmbProvincia_SelectedIndexChanged">
                                    <asp:ListItem Text="Seleccioni una província" Value="0"></asp:ListItem>
                                </ajaxToolkit:ComboBox>
                                <asp:CustomValidator ID="cuvProvincia" runat="server" ValidationGroup="Dades" ErrorMessage="Cal seleccionar una província" Text="*" Display="Dynamic"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblPoblacio" runat="server" Text="Població:" AssociatedControlID="cmbMunicipi"></asp:Label></td>
                            <td><ajaxToolkit:ComboBox ID="cmbMunicipi" runat="server" AppendDataBoundItems="true" DropDownStyle="DropDownList">
                                    <asp:ListItem Text="Seleccioni un municipi" Value="0"></asp:ListItem>
                                </ajaxToolkit:ComboBox>
                                <asp:CustomValidator ID="cuvMunicipi" runat="server" ValidationGroup="Dades" ErrorMessage="Cal seleccionar un municipi" Text="*" Display="Dynamic"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblNumTreb" runat="server" Text="Nombre de treballadors:" AssociatedControlID="txtNumTreb"></asp:Label></td>
                            <td><asp:TextBox ID="txtNumTreb" runat="server" MaxLength="6" Width="60px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvNumTreballadors" runat="server" ControlToValidate="txtNumTreb" ValidationGroup="Dades" ErrorMessage="Cal indicar el nombre de treballadors" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblDescripcio" runat="server" Text="Descripció:" AssociatedControlID="txtDescripcio"></asp:Label></td>
                            <td><asp:TextBox ID="txtDescripcio" runat="server" TextMode="MultiLine" Rows="6" Width="450px"></asp:TextBox>
                                <ajaxToolkit:HtmlEditorExtender ID="txtDescripcio_HtmlEditorExtender" runat="server" TargetControlID="txtDescripcio"></ajaxToolkit:HtmlEditorExtender></td>
                        </tr>
                    </table>
                    <asp:ValidationSummary ID="ValidationSummary1" runat="server" ValidationGroup="Dades" />
                    <asp:Label ID="Label1" runat="server" Text="Els camps marcats amb * són obligatoris."></asp:Label>
                    <br />
                    <asp:Button ID="btnUpdateData" runat="server" Text="Actualitzar les dades" ValidationGroup="Dades" OnClick="btnUpdateData_Click" />
                </asp:View>
                <asp:View ID="viewUsuaris" runat="server">
                    <h3>Usuaris de l'empresa</h3>
                    <asp:Button ID="btnAfegirContacte" runat="server" Text="Afegir un contacte" CausesValidation="false" OnClick="btnAfegirContacte_Click" />
                    <asp:GridView ID="gdvUsuaris" runat="server" AutoGenerateColumns="false" OnRowCreated="gdvUsuaris_RowCreated" OnRowCommand="gdvUsuaris_RowCommand" OnRowDataBound="gdvUsuaris_RowDataBound">
                        <Columns>
                            <asp:BoundField DataField="IdEmpleat" />
                            <asp:ButtonField CommandName="Detall" Text="Detall" ButtonType="Link" />
                            <asp:TemplateField>
                                <ItemTemplate>
                                    <asp:ImageButton ID="imgBtnDelete" runat="server" ImageUrl="~/images/delete24.png" AlternateText="Esborrar" ToolTip="Esborrar" CausesValidation="false" CommandName="Esborrar" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' />
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:BoundField DataField="Nom" HeaderText="Nom" />
                            <asp:BoundField DataField="Cognom1" HeaderText="Primer cognom" />
                            <asp:BoundField DataField="Cognom2" HeaderText="Segon cognom" />
                            <asp:BoundField DataField="Email" HeaderText="Correu electrònic" />
                            <asp:BoundField DataField="Telefon" HeaderText="Telèfon" />
                            <asp:CheckBoxField DataField="Actiu" HeaderText="Actiu" />
                        </Columns>
                    </asp:GridView>
                </asp:View>
                <asp:View ID="viewOfertes" runat="server">
                    <h3><asp:Label ID="lblOfertesActives" runat="server" Text="Ofertes actives"></asp:Label></h3>
                    <asp:Label ID="lbNumOfertesActives" runat="server" Text="Nombre d'ofertes actives: "></asp:Label>
                    <asp:Label ID="lblNumOfertesActives" runat="server"></asp:Label>
                    <asp:GridView ID="gdvActiveBids" runat="server" AutoGenerateColumns="false" OnRowCommand="gdvActiveBids_RowCommand" OnRowCreated="gdvActiveBids_RowCreated" OnRowDataBound="gdvActiveBids_RowDataBound">
                        <Columns>
                            <asp:BoundField DataField="IdOferta" />
                            <asp:BoundField DataField="Inscripcions" />
                            <asp:BoundField DataField="Descartats" />
                            <asp:BoundField DataField="Confirmats" />
                            <asp:BoundField DataField="Data" HeaderText="Data" DataFormatString="{0:d}" />
                            <asp:BoundField DataField="Nom" HeaderText="Oferta" />
                            <asp:BoundField DataField="NomCategoria" HeaderText="Categoria" />
                            <asp:BoundField DataField="Municipi" HeaderText="Municipi" />
                            <asp:BoundField DataField="Provincia" HeaderText="Província" />
                            <asp:BoundField DataField="Vacants" HeaderText="Vacants" />
                            <asp:BoundField DataField="NomEstat" HeaderText="Estat" />
                            <asp:TemplateField HeaderText="Inscrits / Descartats / Confirmats">
                                <ItemTemplate>
                                    <asp:LinkButton ID="lnkCandidats" runat="server" CausesValidation="false" CommandName="Inscriptions" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' Text='<%# Eval("Inscripcions") %>' ToolTip="Inscrits"></asp:LinkButton> /
                                    <asp:LinkButton ID="lnkDescartats" runat="server" CausesValidation="false" CommandName="Inscriptions" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' Text='<%# Eval("Descartats") %>' ToolTip="Descartats"></asp:LinkButton> /
                                    <asp:LinkButton ID="lnkConfirmats" runat="server" CausesValidation="false" CommandName="Inscriptions" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' Text='<%# Eval("Confirmats") %>' ToolTip="Confirmats"></asp:LinkButton>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:ButtonField CommandName="Editar" Text="Editar" ButtonType="Link" />
                        </Columns>
                    </asp:GridView>
                    <div id="divpnl03NO" runat="server">
                        <asp:Label ID="lblPnl3NO" runat="server" Text="L'empresa no té cap oferta activa."></asp:Label>
                    </div>
                </asp:View>
                <asp:View ID="viewHistorial" runat="server">
                    <h3>Historial d'ofertes</h3>
                    <asp:GridView ID="gdvOldBids" runat="server" AutoGenerateColumns="false" OnRowCreated="gdvOldBids_RowCreated" OnRowDataBound="gdvOldBids_RowDataBound" OnRowCommand="gdvOldBids_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdOferta" />
                            <asp:BoundField DataField="Inscripcions" />
                            <asp:BoundField DataField="Descartats" />
                            <asp:BoundField DataField="Confirmats" />
                            <asp:BoundField DataField="Data" HeaderText="Data" DataFormatString="{0:d}" />
                            <asp:BoundField DataField="Nom" HeaderText="Oferta" />
                            <asp:BoundField DataField="NomCategoria" HeaderText="Categoria" />
                            <asp:BoundField DataField="Municipi" HeaderText="Municipi" />
                            <asp:BoundField DataField="Provincia" HeaderText="Província" />
                            <asp:BoundField DataField="Vacants" HeaderText="Vacants" />
                            <asp:BoundField DataField="NomEstat" HeaderText="Estat" />
                            <asp:TemplateField HeaderText="Inscrits / Descartats / Confirmats">
                                <ItemTemplate>
                                    <asp:LinkButton ID="lnkCandidats" runat="server" CausesValidation="false" CommandName="Inscriptions" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' Text='<%# Eval("Inscripcions") %>' ToolTip="Inscrits"></asp:LinkButton> /
                                    <asp:LinkButton ID="lnkDescartats" runat="server" CausesValidation="false" CommandName="Inscriptions" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' Text='<%# Eval("Descartats") %>' ToolTip="Descartats"></asp:LinkButton> /
                                    <asp:LinkButton ID="lnkConfirmats" runat="server" CausesValidation="false" CommandName="Inscriptions" CommandArgument='<%# ((GridViewRow)Container).RowIndex %>' Text='<%# Eval("Confirmats") %>' ToolTip="Confirmats"></asp:LinkButton>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:ButtonField CommandName="Editar" Text="Editar" ButtonType="Link" />
                        </Columns>
                    </asp:GridView>
                    <div id="divpnl04NO" runat="server">
                        <asp:Label ID="Label5" runat="server" Text="L'empresa no té cap oferta a l'historial."></asp:Label>
                    </div>
                </asp:View>
                <asp:View ID="viewTreballadors" runat="server">
                    <h3>Cercar treballadors</h3>
                    <table>
                        <tr>
                            <td><asp:Label ID="lblParClau" runat="server" Text="Paraula clau:" AssociatedControlID="txtParClau"></asp:Label></td>
                            <td><asp:TextBox ID="txtParClau" runat="server" MaxLength="100"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblTitulacio" runat="server" Text="Titulació:" AssociatedControlID="ddlTitulacio"></asp:Label></td>
                            <td><asp:DropDownList ID="ddlTitulacio" runat="server" AppendDataBoundItems="true">
                                    <asp:ListItem Text="Totes les titulacions" Value="0"></asp:ListItem>
                                </asp:DropDownList></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblProvincia2" runat="server" Text="Província:" AssociatedControlID="ddlProvincia"></asp:Label></td>
                            <td><asp:DropDownList ID="ddlProvincia" runat="server" AppendDataBoundItems="true">
                                    <asp:ListItem Text="Totes les províncies" Value="0"></asp:ListItem>
                                </asp:DropDownList></td>
                        </tr>
                    </table>
                    <asp:Button ID="btnCercar" runat="server" Text="Cercar" CausesValidation="false" OnClick="btnCercar_Click" />
                    <asp:GridView ID="gdvCercaTreballadors" runat="server" AutoGenerateColumns="false" EmptyDataText="No s'ha trobat cap treballador." OnRowCommand="gdvCercaTreballadors_RowCommand" OnRowCreated="gdvCercaTreballadors_RowCreated">
                        <Columns>
                            <asp:BoundField DataField="IdTreballador" />
                            <asp:BoundField DataField="Nom" HeaderText="Nom" />
                            <asp:BoundField DataField="Cognom1" HeaderText="Primer cognom" />
                            <asp:BoundField DataField="Cognom2" HeaderText="Segon cognom" />
                            <asp:BoundField DataField="Email" HeaderText="Correu electrònic" />
                            <asp:BoundField DataField="Nif" HeaderText="NIF" />
                            <asp:BoundField DataField="DataNaixement" HeaderText="Data de naixement" DataFormatString="{0:d}" />
                            <asp:ButtonField CommandName="Detall" Text="Detall" ButtonType="Link" />
                        </Columns>
                    </asp:GridView>
                </asp:View>
            </asp:MultiView>

            <asp:Button ID="btnPnlMessage" runat="server" Style="display:none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender01" runat="server" TargetControlID="btnPnlMessage" PopupControlID="pnlMessage" CancelControlID="btnPnl6Sortir" BackgroundCssClass="modalBackground"></ajaxToolkit:ModalPopupExtender>

            <asp:Button ID="btnContacts" runat="server" Style="display:none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender02" runat="server" TargetControlID="btnContacts" PopupControlID="pnlContacts" CancelControlID="btnPnl02Sortir" BackgroundCssClass="modalBackground"></ajaxToolkit:ModalPopupExtender>
            <asp:Panel ID="pnlContacts" runat="server" CssClass="modalPopup">
                <asp:ImageButton ID="imgPnlContacts" runat="server" ImageUrl="~/images/businessman.png" CausesValidation="false" OnClientClick="return false;" />
                <div id="divPnlContactsNormal" runat="server">
                    <table>
                        <tr>
                            <td><asp:Label ID="lblPnl2Nom" runat="server" Text="Nom:" AssociatedControlID="txtPnl2Nom"></asp:Label></td>
                            <td><asp:TextBox ID="txtPnl2Nom" runat="server" MaxLength="50"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtPnl2Nom" ValidationGroup="Contactes" ErrorMessage="Cal indicar el nom" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblCognom1" runat="server" Text="Primer cognom:" AssociatedControlID="txtPnl2Cognom1"></asp:Label></td>
                            <td><asp:TextBox ID="txtPnl2Cognom1" runat="server" MaxLength="50"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvCognom1" runat="server" ControlToValidate="txtPnl2Cognom1" ValidationGroup="Contactes" ErrorMessage="Cal indicar el primer cognom" Text="*" Display="Dynamic"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblCognom2" runat="server" Text="Segon cognom:" AssociatedControlID="txtPnl2Cognom2"></asp:Label></td>
                            <td><asp:TextBox ID="txtPnl2Cognom2" runat="server" MaxLength="50"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblPnl2Telefon" runat="server" Text="Telèfon:" AssociatedControlID="txtPnl2Telefon"></asp:Label></td>
                            <td><asp:TextBox ID="txtPnl2Telefon" runat="server" MaxLength="15"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblPnl2Email" runat="server" Text="Correu electrònic:" AssociatedControlID="txtPnl2Email"></asp:Label></td>
                            <td><asp:TextBox ID="txtPnl2Email" runat="server" MaxLength="100" Width="250px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvPnl2Email" runat="server" ControlToValidate="txtPnl2Email" ValidationGroup="Contactes" ErrorMessage="Cal indicar el correu electrònic" Text="*" Display="Dynamic"></asp:RequiredFieldValidator>
                                <asp:RegularExpressionValidator ID="revEmail" runat="server" ControlToValidate="txtPnl2Email" ValidationGroup="Contactes" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="El correu electrònic no és correcte" Text="*" Display="Dynamic"></asp:RegularExpressionValidator>
                                <asp:CustomValidator ID="cuvEmail" runat="server" ControlToValidate="txtPnl2Email" ValidationGroup="Contactes" OnServerValidate="cuvEmail_ServerValidate" ErrorMessage="Ja hi ha un usuari amb aquest correu electrònic" Text="*" Display="Dynamic"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblActiu" runat="server" Text="Actiu:" AssociatedControlID="chkPnl2Actiu"></asp:Label></td>
                            <td><asp:CheckBox ID="chkPnl2Actiu" runat="server" Checked="true" /></td>
                        </tr>
                    </table>
                    <div id="divPnlContactsPassword" runat="server">
                        <table>
                            <tr>
                                <td><asp:Label ID="lblPassword1" runat="server" Text="Contrasenya:" AssociatedControlID="txtPnl2Password1"></asp:Label></td>
                                <td><asp:TextBox ID="txtPnl2Password1" runat="server" TextMode="Password" MaxLength="20"></asp:TextBox>
                                    <asp:RequiredFieldValidator ID="rfvPassword1" runat="server" ControlToValidate="txtPnl2Password1" ValidationGroup="Contactes" ErrorMessage="Cal indicar la contrasenya" Text="*" Display="Dynamic"></asp:RequiredFieldValidator>
                                    <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtPnl2Password1" ValidationGroup="Contactes" ValidationExpression=".{6,}" ErrorMessage="La contrasenya ha de tenir com a mínim 6 caràcters" Text="*" Display="Dynamic"></asp:RegularExpressionValidator></td>
                            </tr>
                            <tr>
                                <td><asp:Label ID="lblPassword2" runat="server" Text="Repetiu la contrasenya:" AssociatedControlID="txtPnl2Password2"></asp:Label></td>
                                <td><asp:TextBox ID="txtPnl2Password2" runat="server" TextMode="Password" MaxLength="20"></asp:TextBox>
                                    <asp:RequiredFieldValidator ID="rfvPassword2" runat="server" ControlToValidate="txtPnl2Password2" ValidationGroup="Contactes" ErrorMessage="Cal repetir la contrasenya" Text="*" Display="Dynamic"></asp:RequiredFieldValidator>
                                    <asp:CompareValidator ID="cpvPassword2" runat="server" ControlToValidate="txtPnl2Password2" ControlToCompare="txtPnl2Password1" ValidationGroup="Contactes" ErrorMessage="Les contrasenyes no coincideixen" Text="*" Display="Dynamic"></asp:CompareValidator></td>
                            </tr>
                        </table>
                    </div>
                    <asp:ValidationSummary ID="ValidationSummary2" runat="server" ValidationGroup="Contactes" />
                </div>
                <div id="divPnlContactsMessage" runat="server" visible="false">
                    <asp:Label ID="lblResposta" runat="server"></asp:Label>
                </div>
                <asp:Button ID="btnPnl2Acceptar" runat="server" Text="Acceptar" ValidationGroup="Contactes" OnClick="btnPnl2Acceptar_Click" />
                <asp:Button ID="btnPnl02Sortir" runat="server" Text="Sortir" CausesValidation="false" />
            </asp:Panel>

            <asp:Panel ID="pnlMessage" runat="server" CssClass="modalPopup">
                <asp:Image ID="imgPnl6" runat="server" ImageUrl="~/images/Warning.png" />
                <asp:Label ID="lblPnl06" runat="server"></asp:Label>
                <br />
                <asp:Button ID="btnPnl6Sortir" runat="server" Text="Sortir" CausesValidation="false" />
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
