<%@ Page Title="Zona treballador" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="employee.aspx.cs" Inherits="SYSADEX.Employees.employee" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
    <style type="text/css">
        .modalBackground { background-color: #000; opacity: 0.5; }
        .modalPopup { background-color: #fff; border: 1px solid #666; padding: 12px; max-width: 600px; }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <%-- Partial rendering is off: the file upload (AsyncFileUpload stand-in) travels with a full postback. --%>
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" EnablePartialRendering="false" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                <Items>
                    <asp:MenuItem Text="Dades personals" Value="0" />
                    <asp:MenuItem Text="Estudis reglats" Value="1" />
                    <asp:MenuItem Text="Estudis no reglats" Value="2" />
                    <asp:MenuItem Text="Experiència prèvia" Value="3" />
                    <asp:MenuItem Text="Fitxers" Value="4" />
                    <asp:MenuItem Text="Ofertes" Value="5" />
                </Items>
            </asp:Menu>

            <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
                <asp:View ID="ViewDadesPersonals" runat="server">
                    <h3>Dades personals</h3>
                    <table>
                        <tr>
                            <td><asp:Label ID="lblNom" runat="server" Text="Nom *" AssociatedControlID="txtNom"></asp:Label></td>
                            <td><asp:TextBox ID="txtNom" runat="server" MaxLength="50"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvNom" runat="server" ControlToValidate="txtNom" ValidationGroup="Dades" ErrorMessage="Cal indicar el nom" Text="*"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblCognom1" runat="server" Text="Primer cognom *" AssociatedControlID="txtCognom1"></asp:Label></td>
                            <td><asp:TextBox ID="txtCognom1" runat="server" MaxLength="50"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvCognom1" runat="server" ControlToValidate="txtCognom1" ValidationGroup="Dades" ErrorMessage="Cal indicar el primer cognom" Text="*"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblCognom2" runat="server" Text="Segon cognom" AssociatedControlID="txtCognom2"></asp:Label></td>
                            <td><asp:TextBox ID="txtCognom2" runat="server" MaxLength="50"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblNif" runat="server" Text="NIF *" AssociatedControlID="txtNIF"></asp:Label></td>
                            <td><asp:TextBox ID="txtNIF" runat="server" MaxLength="12"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvNif" runat="server" ControlToValidate="txtNIF" ValidationGroup="Dades" ErrorMessage="Cal indicar el NIF" Text="*"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblDataNaixement" runat="server" Text="Data de naixement (dd/mm/aaaa) *" AssociatedControlID="txtDataNaixement"></asp:Label></td>
                            <td><asp:TextBox ID="txtDataNaixement" runat="server" MaxLength="10"></asp:TextBox>
                                <ajaxToolkit:MaskedEditExtender ID="txtDataNaixement_MaskedEditExtender" runat="server" TargetControlID="txtDataNaixement" Mask="99/99/9999" MaskType="Date" CultureName="ca-ES" />
                                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtDataNaixement" ValidationGroup="Dades" ErrorMessage="Cal indicar la data de naixement" Text="*"></asp:RequiredFieldValidator>
                                <asp:CustomValidator ID="cuvDataNaixement" runat="server" ControlToValidate="txtDataNaixement" ValidationGroup="Dades" ErrorMessage="La data de naixement no és vàlida" Text="*"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblEmail" runat="server" Text="Correu electrònic *" AssociatedControlID="txtEmail"></asp:Label></td>
                            <td><asp:TextBox ID="txtEmail" runat="server" MaxLength="100"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvEmail" runat="server" ControlToValidate="txtEmail" ValidationGroup="Dades" ErrorMessage="Cal indicar el correu electrònic" Text="*"></asp:RequiredFieldValidator>
                                <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtEmail" ValidationGroup="Dades" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="El correu electrònic no és vàlid" Text="*"></asp:RegularExpressionValidator></td>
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
                            <td><asp:Label ID="lblCP" runat="server" Text="Codi postal" AssociatedControlID="txtCP"></asp:Label></td>
                            <td><asp:TextBox ID="txtCP" runat="server" MaxLength="5"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblProvincia" runat="server" Text="Província *" AssociatedControlID="cmbProvincia"></asp:Label></td>
                            <td><ajaxToolkit:ComboBox ID="cmbProvincia" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cmbProvincia_SelectedIndexChanged"></ajaxToolkit:ComboBox>
                                <asp:CustomValidator ID="cuvProvincia" runat="server" ValidationGroup="Dades" ErrorMessage="Cal triar una província" Text="*"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblPoblacio" runat="server" Text="Municipi *" AssociatedControlID="cmbMunicipi"></asp:Label></td>
                            <td><ajaxToolkit:ComboBox ID="cmbMunicipi" runat="server" AppendDataBoundItems="true">
                                    <asp:ListItem Value="0" Text="Seleccioni un municipi"></asp:ListItem>
                                </ajaxToolkit:ComboBox>
                                <asp:CustomValidator ID="cuvMunicipi" runat="server" ValidationGroup="Dades" ErrorMessage="Cal triar un municipi" Text="*"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblv1Password" runat="server" Text="Contrasenya"></asp:Label></td>
                            <td><asp:Button ID="btnCanviContrasenya" runat="server" Text="Canviar la contrasenya" CausesValidation="false" OnClick="btnCanviContrasenya_Click" /></td>
                        </tr>
                    </table>
                    <asp:ValidationSummary ID="valSum01" runat="server" ValidationGroup="Dades" HeaderText="Reviseu les dades següents:" />
                    <p>
                        <asp:Label ID="Label1" runat="server" Text="Els camps marcats amb * són obligatoris. "></asp:Label>
                        <asp:Button ID="btnActualitzar" runat="server" Text="Actualitzar" ValidationGroup="Dades" OnClick="btnActualitzar_Click" />
                    </p>
                </asp:View>

                <asp:View ID="viewEstudisReglats" runat="server">
                    <h3>Estudis reglats</h3>
                    <p><asp:Button ID="btnAfegirEstudiReglat" runat="server" Text="Afegir estudi reglat" CausesValidation="false" OnClick="btnAfegirEstudiReglat_Click" /></p>
                    <asp:GridView ID="gdvEstudisReglats" runat="server" AutoGenerateColumns="false" EmptyDataText="No hi ha cap estudi reglat."
                        OnRowCreated="gdv_RowCreated" OnRowDataBound="gdvEstudisReglats_RowDataBound" OnRowCommand="gdvEstudisReglats_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdEstudi" HeaderText="Id" />
                            <asp:ButtonField CommandName="Editar" Text="Editar" CausesValidation="false" />
                            <asp:ButtonField CommandName="Esborrar" Text="Esborrar" CausesValidation="false" />
                            <asp:BoundField DataField="DataInici" HeaderText="Inici" DataFormatString="{0:MM/yy}" />
                            <asp:BoundField DataField="DataFinal" HeaderText="Final" DataFormatString="{0:MM/yy}" />
                            <asp:BoundField DataField="Nom" HeaderText="Centre" />
                            <asp:BoundField DataField="Titol" HeaderText="Titulació" />
                            <asp:BoundField DataField="Finalitzat" HeaderText="Finalitzat" />
                        </Columns>
                    </asp:GridView>
                </asp:View>

                <asp:View ID="viewEstudisNoReglats" runat="server">
                    <h3>Estudis no reglats</h3>
                    <p><asp:Button ID="btnAfegirEstudinoReglat" runat="server" Text="Afegir estudi no reglat" CausesValidation="false" OnClick="btnAfegirEstudinoReglat_Click" /></p>
                    <asp:GridView ID="gdvEstudisNoReglats" runat="server" AutoGenerateColumns="false" EmptyDataText="No hi ha cap estudi no reglat."
                        OnRowCreated="gdv_RowCreated" OnRowCommand="gdvEstudisNoReglats_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdEstudi" HeaderText="Id" />
                            <asp:ButtonField CommandName="Editar" Text="Editar" CausesValidation="false" />
                            <asp:ButtonField CommandName="Esborrar" Text="Esborrar" CausesValidation="false" />
                            <asp:BoundField DataField="Nom" HeaderText="Nom" />
                            <asp:BoundField DataField="DataInici" HeaderText="Inici" DataFormatString="{0:MM/yy}" />
                            <asp:BoundField DataField="DataFinal" HeaderText="Final" DataFormatString="{0:MM/yy}" />
                            <asp:BoundField DataField="Hores" HeaderText="Hores" />
                        </Columns>
                    </asp:GridView>
                </asp:View>

                <asp:View ID="viewExperienciaPrevia" runat="server">
                    <h3>Experiència prèvia</h3>
                    <p><asp:Button ID="btnAfegirTreballAnterior" runat="server" Text="Afegir treball anterior" CausesValidation="false" OnClick="btnAfegirTreballAnterior_Click" /></p>
                    <asp:GridView ID="gdvPrevWorks" runat="server" AutoGenerateColumns="false" EmptyDataText="No hi ha cap treball anterior."
                        OnRowCreated="gdvPrevWorks_RowCreated" OnRowCommand="gdvPrevWorks_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdTreball" HeaderText="Id" />
                            <asp:ButtonField CommandName="Editar" Text="Editar" CausesValidation="false" />
                            <asp:ButtonField CommandName="Esborrar" Text="Esborrar" CausesValidation="false" />
                            <asp:BoundField DataField="Nom" HeaderText="Empresa / lloc" />
                            <asp:BoundField DataField="DataInici" HeaderText="Inici" DataFormatString="{0:MM/yy}" />
                            <asp:BoundField DataField="DataFinal" HeaderText="Final" DataFormatString="{0:MM/yy}" />
                            <asp:BoundField DataField="PerACarrec" HeaderText="Persones a càrrec" />
                            <asp:BoundField DataField="Descripcio" HeaderText="Descripció" />
                        </Columns>
                    </asp:GridView>
                </asp:View>

                <asp:View ID="viewFitxers" runat="server">
                    <h3>Fitxers</h3>
                    <p><asp:Button ID="btnAfegirFitxer" runat="server" Text="Afegir fitxer" CausesValidation="false" OnClick="btnAfegirFitxer_Click" /></p>
                    <asp:GridView ID="gdvFiles" runat="server" AutoGenerateColumns="false" EmptyDataText="No hi ha cap fitxer."
                        OnRowCreated="gdv_RowCreated" OnRowCommand="gdvFiles_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdFitxer" HeaderText="Id" />
                            <asp:BoundField DataField="nomfitxer" HeaderText="Nom" />
                            <asp:BoundField DataField="Descripcio" HeaderText="Descripció" />
                            <asp:BoundField DataField="data" HeaderText="Data" DataFormatString="{0:d}" />
                            <asp:BoundField DataField="content" HeaderText="Tipus" />
                            <asp:ButtonField CommandName="Download" Text="Descarregar" CausesValidation="false" />
                            <asp:ButtonField CommandName="window" Text="Veure" CausesValidation="false" />
                            <asp:ButtonField CommandName="Editar" Text="Editar" CausesValidation="false" />
                            <asp:ButtonField CommandName="Esborrar" Text="Esborrar" CausesValidation="false" />
                        </Columns>
                    </asp:GridView>
                </asp:View>

                <asp:View ID="ViewOfertes" runat="server">
                    <h3>Ofertes a què estic inscrit</h3>
                    <div id="divPnl5Ofertes" runat="server">
                        <asp:GridView ID="dgvOfertes" runat="server" AutoGenerateColumns="false"
                            OnRowCreated="dgvOfertes_RowCreated" OnRowDataBound="dgvOfertes_RowDataBound" OnRowCommand="dgvOfertes_RowCommand">
                            <Columns>
                                <asp:BoundField DataField="IdOferta" HeaderText="Id" />
                                <asp:BoundField DataField="CodiEstat" HeaderText="Estat oferta" />
                                <asp:BoundField DataField="Estat" HeaderText="Estat inscripció" />
                                <asp:TemplateField HeaderText="Estat">
                                    <ItemTemplate>
                                        <asp:Label ID="lblEstat" runat="server" Text='<%# Eval("NomEstat") %>'></asp:Label>
                                    </ItemTemplate>
                                </asp:TemplateField>
                                <asp:BoundField DataField="NomOferta" HeaderText="Oferta" />
                                <asp:BoundField DataField="NomEmp" HeaderText="Empresa" />
                                <asp:BoundField DataField="Municipi" HeaderText="Municipi" />
                                <asp:BoundField DataField="DataInscripcio" HeaderText="Data d'inscripció" DataFormatString="{0:d}" />
                                <asp:BoundField DataField="Vacants" HeaderText="Vacants" />
                                <asp:BoundField DataField="Inscrits" HeaderText="Inscrits" />
                                <asp:ButtonField CommandName="Link" Text="Veure l'oferta" CausesValidation="false" />
                            </Columns>
                        </asp:GridView>
                    </div>
                    <div id="divPnl5NoOfertes" runat="server">
                        <asp:Label ID="lblPnl5NoOfertes" runat="server" Text="Encara no s'ha inscrit a cap oferta."></asp:Label>
                    </div>
                </asp:View>
            </asp:MultiView>

            <%-- Popups: each hidden button is the target of the extender that follows it. --%>
            <asp:Button ID="btnModalPanel01" runat="server" Text="" CausesValidation="false" style="display:none" OnClick="btnModalPanel01_Click" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender01" runat="server" TargetControlID="btnModalPanel01" PopupControlID="pnl01Contrasenya" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btnModalPanel02" runat="server" Text="" CausesValidation="false" style="display:none" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender02" runat="server" TargetControlID="btnModalPanel02" PopupControlID="pnlEstudisReglats" CancelControlID="btnPnl2Sortir" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btnModalPanel03" runat="server" Text="" CausesValidation="false" style="display:none" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender03" runat="server" TargetControlID="btnModalPanel03" PopupControlID="pnlEstudisNoReglats" CancelControlID="btnPnl3Sortir" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btnModalPanel04" runat="server" Text="" CausesValidation="false" style="display:none" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender04" runat="server" TargetControlID="btnModalPanel04" PopupControlID="pnlFeinesAnteriors" CancelControlID="btnPnl4Sortir" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btnModalPanel05" runat="server" Text="" CausesValidation="false" style="display:none" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender05" runat="server" TargetControlID="btnModalPanel05" PopupControlID="pnlFitxers" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btnModalPanel06" runat="server" Text="" CausesValidation="false" style="display:none" OnClick="btnModalPanel06_Click" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender06" runat="server" TargetControlID="btnModalPanel06" PopupControlID="pnlMessage" CancelControlID="btnPnl6Sortir" BackgroundCssClass="modalBackground" />

            <asp:Panel ID="pnl01Contrasenya" runat="server" CssClass="modalPopup">
                <h3><asp:Image ID="imgPnl1" runat="server" ImageUrl="~/images/help.png" AlternateText="" /> Canvi de contrasenya</h3>
                <table>
                    <tr>
                        <td><asp:Label ID="lblOldPassword" runat="server" Text="Contrasenya actual" AssociatedControlID="txtOldPassword"></asp:Label></td>
                        <td><asp:TextBox ID="txtOldPassword" runat="server" TextMode="Password"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl01OldPassword" runat="server" ControlToValidate="txtOldPassword" ValidationGroup="Pnl01" ErrorMessage="Cal indicar la contrasenya actual" Text="*"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblNewPassword1" runat="server" Text="Contrasenya nova" AssociatedControlID="txtNewPassword1"></asp:Label></td>
                        <td><asp:TextBox ID="txtNewPassword1" runat="server" TextMode="Password"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl01NewPassword1" runat="server" ControlToValidate="txtNewPassword1" ValidationGroup="Pnl01" ErrorMessage="Cal indicar la contrasenya nova" Text="*"></asp:RequiredFieldValidator>
                            <asp:RegularExpressionValidator ID="cuvPnl01NewPassword1" runat="server" ControlToValidate="txtNewPassword1" ValidationGroup="Pnl01" ValidationExpression=".{6,}" ErrorMessage="La contrasenya ha de tenir com a mínim 6 caràcters" Text="*"></asp:RegularExpressionValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lbaNewPassword2" runat="server" Text="Repetiu la contrasenya nova" AssociatedControlID="txtNewPassword2"></asp:Label></td>
                        <td><asp:TextBox ID="txtNewPassword2" runat="server" TextMode="Password"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl01NewPassword2" runat="server" ControlToValidate="txtNewPassword2" ValidationGroup="Pnl01" ErrorMessage="Cal repetir la contrasenya nova" Text="*"></asp:RequiredFieldValidator>
                            <asp:CompareValidator ID="cmpPnl01NewPassword2" runat="server" ControlToValidate="txtNewPassword2" ControlToCompare="txtNewPassword1" ValidationGroup="Pnl01" ErrorMessage="Les contrasenyes no coincideixen" Text="*"></asp:CompareValidator></td>
                    </tr>
                </table>
                <p><asp:Label ID="lblResultat" runat="server"></asp:Label></p>
                <asp:ValidationSummary ID="vsumPnl01" runat="server" ValidationGroup="Pnl01" />
                <p>
                    <asp:Button ID="btnAcceptar" runat="server" Text="Acceptar" ValidationGroup="Pnl01" OnClick="btnAcceptar_Click" />
                    <asp:Button ID="btnPnl01Sortir" runat="server" Text="Sortir" CausesValidation="false" OnClick="btnSortir_Click" />
                </p>
            </asp:Panel>

            <asp:Panel ID="pnlEstudisReglats" runat="server" CssClass="modalPopup">
                <h3><asp:Image ID="imgPnl2" runat="server" ImageUrl="~/images/help.png" AlternateText="" /> Estudi reglat</h3>
                <table>
                    <tr>
                        <td><asp:Label ID="lblPnl2Nom" runat="server" Text="Centre *" AssociatedControlID="txtPnl2Nom"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl2Nom" runat="server" MaxLength="100"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl2Nom" runat="server" ControlToValidate="txtPnl2Nom" ValidationGroup="Pnl2" ErrorMessage="Cal indicar el centre" Text="*"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl2Titol" runat="server" Text="Titulació *" AssociatedControlID="ddlPnl2Estudis"></asp:Label></td>
                        <td><asp:DropDownList ID="ddlPnl2Estudis" runat="server"></asp:DropDownList>
                            <asp:CustomValidator ID="cvlPnl2Titol" runat="server" ValidationGroup="Pnl2" ErrorMessage="Cal triar una titulació" Text="*"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl2DataInici" runat="server" Text="Data d'inici (mm/aa) *" AssociatedControlID="txtPnl2DataInici"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl2DataInici" runat="server" MaxLength="5"></asp:TextBox>
                            <ajaxToolkit:MaskedEditExtender ID="MaskedEditExtenderPnl2_DataInici" runat="server" TargetControlID="txtPnl2DataInici" Mask="99/99" MaskType="None" />
                            <asp:CustomValidator ID="cuvPnl2DataInici" runat="server" ValidationGroup="Pnl2" ErrorMessage="La data d'inici no és vàlida" Text="*"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl2DataFinal" runat="server" Text="Data de finalització (mm/aa)" AssociatedControlID="txtPnl2DataFinal"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl2DataFinal" runat="server" MaxLength="5"></asp:TextBox>
                            <ajaxToolkit:MaskedEditExtender ID="MaskedEditExtender_Pnl2DataFinal" runat="server" TargetControlID="txtPnl2DataFinal" Mask="99/99" MaskType="None" />
                            <asp:CustomValidator ID="cuvPnl02DataFinal" runat="server" ValidationGroup="Pnl2" ErrorMessage="La data de finalització no és vàlida" Text="*"></asp:CustomValidator>
                            <asp:CustomValidator ID="cuvPnlDataFinal2" runat="server" ValidationGroup="Pnl2" ErrorMessage="La data de finalització ha de ser posterior a la d'inici" Text="*"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnlFinalitzat" runat="server" Text="Finalitzat" AssociatedControlID="chkPnl2Finalitzat"></asp:Label></td>
                        <td><asp:CheckBox ID="chkPnl2Finalitzat" runat="server" /></td>
                    </tr>
                </table>
                <asp:ValidationSummary ID="valSumPnl2" runat="server" ValidationGroup="Pnl2" />
                <p>
                    <asp:Button ID="btnPnl2Acceptar" runat="server" Text="Acceptar" ValidationGroup="Pnl2" OnClick="btnAceptarPnl2_Click" />
                    <asp:Button ID="btnPnl2Sortir" runat="server" Text="Sortir" CausesValidation="false" />
                </p>
            </asp:Panel>

            <asp:Panel ID="pnlEstudisNoReglats" runat="server" CssClass="modalPopup">
                <h3><asp:Image ID="imgPnl3" runat="server" ImageUrl="~/images/help.png" AlternateText="" /> Estudi no reglat</h3>
                <table>
                    <tr>
                        <td><asp:Label ID="lblPnl3Nom" runat="server" Text="Nom *" AssociatedControlID="txtPnl3Nom"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl3Nom" runat="server" MaxLength="100"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl3Nom" runat="server" ControlToValidate="txtPnl3Nom" ValidationGroup="Pnl3" ErrorMessage="Cal indicar el nom" Text="*"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lbPnl3DataInici" runat="server" Text="Data d'inici (mm/aa) *" AssociatedControlID="txtPnl3DataInici"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl3DataInici" runat="server" MaxLength="5"></asp:TextBox>
                            <ajaxToolkit:MaskedEditExtender ID="MaskedEditExtender1" runat="server" TargetControlID="txtPnl3DataInici" Mask="99/99" MaskType="None" />
                            <asp:CustomValidator ID="cuvPnl03DataInici" runat="server" ValidationGroup="Pnl3" ErrorMessage="La data d'inici no és vàlida" Text="*"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl3DataFinal" runat="server" Text="Data de finalització (mm/aa)" AssociatedControlID="txtPnl3DataFinal"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl3DataFinal" runat="server" MaxLength="5"></asp:TextBox>
                            <ajaxToolkit:MaskedEditExtender ID="MaskedEditExtender2" runat="server" TargetControlID="txtPnl3DataFinal" Mask="99/99" MaskType="None" />
                            <asp:CustomValidator ID="cuvPnl3DataFinal" runat="server" ValidationGroup="Pnl3" ErrorMessage="La data de finalització no és vàlida" Text="*"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblHores" runat="server" Text="Hores *" AssociatedControlID="txtpnl3Hores"></asp:Label></td>
                        <td><asp:TextBox ID="txtpnl3Hores" runat="server" MaxLength="5"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnlNumHores" runat="server" ControlToValidate="txtpnl3Hores" ValidationGroup="Pnl3" ErrorMessage="Cal indicar les hores" Text="*"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl3" runat="server" Text="Descripció" AssociatedControlID="txtPnl3Descripcio"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl3Descripcio" runat="server" TextMode="MultiLine" Rows="4" Columns="40"></asp:TextBox></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl3Finalitzat" runat="server" Text="Finalitzat" AssociatedControlID="chkPnl3Finalitzat"></asp:Label></td>
                        <td><asp:CheckBox ID="chkPnl3Finalitzat" runat="server" /></td>
                    </tr>
                </table>
                <asp:ValidationSummary ID="ValidationSummary3" runat="server" ValidationGroup="Pnl3" />
                <p>
                    <asp:Button ID="btnPnl3Acceptar" runat="server" Text="Acceptar" ValidationGroup="Pnl3" OnClick="btnPnl3Acceptar_Click" />
                    <asp:Button ID="btnPnl3Sortir" runat="server" Text="Sortir" CausesValidation="false" />
                </p>
            </asp:Panel>

            <asp:Panel ID="pnlFeinesAnteriors" runat="server" CssClass="modalPopup">
                <h3><asp:Image ID="imgPnl4" runat="server" ImageUrl="~/images/help.png" AlternateText="" /> Treball anterior</h3>
                <table>
                    <tr>
                        <td><asp:Label ID="lblPnl4Nom" runat="server" Text="Empresa / lloc *" AssociatedControlID="txtPnl4Nom"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl4Nom" runat="server" MaxLength="100"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl4Nom" runat="server" ControlToValidate="txtPnl4Nom" ValidationGroup="Pnl4" ErrorMessage="Cal indicar l'empresa o el lloc" Text="*"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl4DataInici" runat="server" Text="Data d'inici (mm/aa) *" AssociatedControlID="txtPnl4DataInici"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl4DataInici" runat="server" MaxLength="5"></asp:TextBox>
                            <ajaxToolkit:MaskedEditExtender ID="MaskedEditExtender_Pnl4DataInici" runat="server" TargetControlID="txtPnl4DataInici" Mask="99/99" MaskType="None" />
                            <asp:CustomValidator ID="cuvPnl5DataInici" runat="server" ValidationGroup="Pnl4" ErrorMessage="La data d'inici no és vàlida" Text="*"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl4DataFinal" runat="server" Text="Data de finalització (mm/aa) *" AssociatedControlID="txtPnl4DataFinal"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl4DataFinal" runat="server" MaxLength="5"></asp:TextBox>
                            <ajaxToolkit:MaskedEditExtender ID="MaskedEditExtender_Pnl4DataFinal" runat="server" TargetControlID="txtPnl4DataFinal" Mask="99/99" MaskType="None" />
                            <asp:CustomValidator ID="cuvPnlDataFinal" runat="server" ValidationGroup="Pnl4" ErrorMessage="La data de finalització no és vàlida" Text="*"></asp:CustomValidator>
                            <asp:CustomValidator ID="cuvPnl04DF2" runat="server" ValidationGroup="Pnl4" ErrorMessage="La data de finalització ha de ser posterior a la d'inici" Text="*"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl4PerCarrec" runat="server" Text="Persones a càrrec *" AssociatedControlID="txtPnl4PerCarrec"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl4PerCarrec" runat="server" MaxLength="5"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl4PerACarrec" runat="server" ControlToValidate="txtPnl4PerCarrec" ValidationGroup="Pnl4" ErrorMessage="Cal indicar les persones a càrrec" Text="*"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="Label10" runat="server" Text="Descripció *" AssociatedControlID="txtPnl4Descripcio"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl4Descripcio" runat="server" TextMode="MultiLine" Rows="4" Columns="40"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl04Descripcio" runat="server" ControlToValidate="txtPnl4Descripcio" ValidationGroup="Pnl4" ErrorMessage="Cal indicar una descripció" Text="*"></asp:RequiredFieldValidator></td>
                    </tr>
                </table>
                <asp:ValidationSummary ID="vsumPnl04" runat="server" ValidationGroup="Pnl4" />
                <p>
                    <asp:Button ID="btnPnl4Acceptar" runat="server" Text="Acceptar" ValidationGroup="Pnl4" OnClick="btnPnl4Acceptar_Click" />
                    <asp:Button ID="btnPnl4Sortir" runat="server" Text="Sortir" CausesValidation="false" />
                </p>
            </asp:Panel>

            <asp:Panel ID="pnlFitxers" runat="server" CssClass="modalPopup">
                <h3><asp:Image ID="imgPnl5" runat="server" ImageUrl="~/images/help.png" AlternateText="" /> Fitxer</h3>
                <table>
                    <tr>
                        <td><asp:Label ID="lblPnl5Nom" runat="server" Text="Nom *" AssociatedControlID="txtPnl5Nom"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl5Nom" runat="server" MaxLength="100"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl5Nom" runat="server" ControlToValidate="txtPnl5Nom" ValidationGroup="Pnl5" ErrorMessage="Cal indicar el nom" Text="*"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl5Descripcio" runat="server" Text="Descripció *" AssociatedControlID="txtPnl5Descripcio"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl5Descripcio" runat="server" TextMode="MultiLine" Rows="3" Columns="40"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl5Descripcio" runat="server" ControlToValidate="txtPnl5Descripcio" ValidationGroup="Pnl5" ErrorMessage="Cal indicar una descripció" Text="*"></asp:RequiredFieldValidator></td>
                    </tr>
                </table>
                <div id="divPnl5FileUpload" runat="server">
                    <asp:Label ID="lblPnl5UbFile" runat="server" Text="Fitxer: "></asp:Label>
                    <ajaxToolkit:AsyncFileUpload ID="AsyncFileUpload1" runat="server" PersistFile="true" OnUploadedComplete="AsyncFileUpload1_UploadedComplete" />
                </div>
                <asp:ValidationSummary ID="ValidationSummary5" runat="server" ValidationGroup="Pnl5" />
                <p>
                    <asp:Button ID="btnPnl5Acceptar" runat="server" Text="Acceptar" ValidationGroup="Pnl5" OnClick="btnPnl5Acceptar_Click" />
                    <asp:Button ID="btnPnl5Sortir" runat="server" Text="Sortir" CausesValidation="false" OnClick="btnPnl5Sortir_Click" />
                </p>
            </asp:Panel>

            <asp:Panel ID="pnlMessage" runat="server" CssClass="modalPopup">
                <asp:Image ID="imgPnl6" runat="server" ImageUrl="~/images/Warning.png" AlternateText="" />
                <asp:Label ID="lblPnl06" runat="server"></asp:Label>
                <p><asp:Button ID="btnPnl6Sortir" runat="server" Text="Sortir" CausesValidation="false" /></p>
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
