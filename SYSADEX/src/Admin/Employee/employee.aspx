<%@ Page Title="Treballador" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="employee.aspx.cs" Inherits="SYSADEX.Admin.Employee.employee" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
    <style type="text/css">
        .modalBackground { background-color: #000; opacity: 0.5; }
        .modalPopup { background-color: #fff; border: 1px solid #666; padding: 12px; min-width: 420px; }
    </style>
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" EnablePartialRendering="false" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
                <Items>
                    <asp:MenuItem Text="Dades generals" Value="1" />
                    <asp:MenuItem Text="Estudis reglats" Value="2" />
                    <asp:MenuItem Text="Estudis no reglats" Value="3" />
                    <asp:MenuItem Text="Experiència laboral" Value="4" />
                    <asp:MenuItem Text="Fitxers" Value="5" />
                    <asp:MenuItem Text="Ofertes" Value="6" />
                </Items>
            </asp:Menu>
            <asp:MultiView ID="MultiView1" runat="server">
                <asp:View ID="view00" runat="server">
                    <h2>Fitxa del treballador</h2>
                    <p>
                        <asp:ImageButton ID="ibDadesGenerals" runat="server" ImageUrl="~/images/dades.png" AlternateText="Dades generals" ToolTip="Dades generals" CausesValidation="false" OnClick="ibDadesGenerals_Click" />
                        <asp:ImageButton ID="ibEstudisReglats" runat="server" ImageUrl="~/images/estudis.png" AlternateText="Estudis reglats" ToolTip="Estudis reglats" CausesValidation="false" OnClick="ibEstudisReglats_Click" />
                        <asp:ImageButton ID="ibEstudisNoReglats" runat="server" ImageUrl="~/images/cursos.png" AlternateText="Estudis no reglats" ToolTip="Estudis no reglats" CausesValidation="false" OnClick="ibEstudisNoReglats_Click" />
                        <asp:ImageButton ID="ibExperienciaLaboral" runat="server" ImageUrl="~/images/experiencia.png" AlternateText="Experiència laboral" ToolTip="Experiència laboral" CausesValidation="false" OnClick="ibExperianciaLaboral_Click" />
                        <asp:ImageButton ID="ibFitxers" runat="server" ImageUrl="~/images/fitxers.png" AlternateText="Fitxers" ToolTip="Fitxers" CausesValidation="false" OnClick="ibFitxers_Click" />
                        <asp:ImageButton ID="ibOfertes" runat="server" ImageUrl="~/images/ofertes.png" AlternateText="Ofertes" ToolTip="Ofertes" CausesValidation="false" OnClick="ibOfertes_Click" />
                    </p>
                </asp:View>
                <asp:View ID="view01" runat="server">
                    <h2>Dades generals</h2>
                    <table>
                        <tr>
                            <td><asp:Label ID="lblNom" runat="server" Text="Nom:" AssociatedControlID="txtNom"></asp:Label></td>
                            <td><asp:TextBox ID="txtNom" runat="server"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvNom" runat="server" ControlToValidate="txtNom" ErrorMessage="El nom és obligatori" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblCognom1" runat="server" Text="Primer cognom:" AssociatedControlID="txtCognom1"></asp:Label></td>
                            <td><asp:TextBox ID="txtCognom1" runat="server"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvCognom1" runat="server" ControlToValidate="txtCognom1" ErrorMessage="El primer cognom és obligatori" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblCognom2" runat="server" Text="Segon cognom:" AssociatedControlID="txtCognom2"></asp:Label></td>
                            <td><asp:TextBox ID="txtCognom2" runat="server"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblNIF" runat="server" Text="NIF:" AssociatedControlID="txtNif"></asp:Label></td>
                            <td><asp:TextBox ID="txtNif" runat="server"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvNif" runat="server" ControlToValidate="txtNif" ErrorMessage="El NIF és obligatori" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator>
                                <asp:CustomValidator ID="cuvNif" runat="server" ControlToValidate="txtNif" ErrorMessage="El NIF no és vàlid" Text="*" ValidationGroup="Dades"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblDataNaixement" runat="server" Text="Data de naixement:" AssociatedControlID="txtDataNaixement"></asp:Label></td>
                            <td><asp:TextBox ID="txtDataNaixement" runat="server"></asp:TextBox>
                                <ajaxToolkit:MaskedEditExtender ID="txtDataNaixement_MaskedEditExtender" runat="server" TargetControlID="txtDataNaixement" Mask="99/99/9999" MaskType="Date" CultureName="ca-ES" />
                                <asp:RequiredFieldValidator ID="rfvDataNaixement" runat="server" ControlToValidate="txtDataNaixement" ErrorMessage="La data de naixement és obligatòria" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator>
                                <asp:CustomValidator ID="cuvDataNaixement" runat="server" ControlToValidate="txtDataNaixement" ErrorMessage="La data de naixement no és vàlida" Text="*" ValidationGroup="Dades"></asp:CustomValidator>
                                (dd/mm/aaaa)</td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblEmail" runat="server" Text="Correu electrònic:" AssociatedControlID="txtEmail"></asp:Label></td>
                            <td><asp:TextBox ID="txtEmail" runat="server" Width="250px"></asp:TextBox>
                                <asp:RegularExpressionValidator ID="revEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="El correu electrònic no és vàlid" Text="*" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ValidationGroup="Dades"></asp:RegularExpressionValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblTelefon" runat="server" Text="Telèfon:" AssociatedControlID="txtTelefon"></asp:Label></td>
                            <td><asp:TextBox ID="txtTelefon" runat="server"></asp:TextBox></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblMobil" runat="server" Text="Mòbil:" AssociatedControlID="txtMobil"></asp:Label></td>
                            <td><asp:TextBox ID="txtMobil" runat="server"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvMobil" runat="server" ControlToValidate="txtMobil" ErrorMessage="El mòbil és obligatori" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblAdreca" runat="server" Text="Adreça:" AssociatedControlID="txtAdreca"></asp:Label></td>
                            <td><asp:TextBox ID="txtAdreca" runat="server" Width="300px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvAdreca" runat="server" ControlToValidate="txtAdreca" ErrorMessage="L'adreça és obligatòria" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblProvincia" runat="server" Text="Província:" AssociatedControlID="cmbProvincia"></asp:Label></td>
                            <td><ajaxToolkit:ComboBox ID="cmbProvincia" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cmbProvincies_SelectedIndexChanged"></ajaxToolkit:ComboBox>
                                <asp:CustomValidator ID="cuvProvincia" runat="server" ControlToValidate="cmbProvincia" ErrorMessage="Cal seleccionar una província" Text="*" ValidationGroup="Dades"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblPoblacio" runat="server" Text="Població:" AssociatedControlID="cmbMunicipi"></asp:Label></td>
                            <td><ajaxToolkit:ComboBox ID="cmbMunicipi" runat="server" AppendDataBoundItems="true"></ajaxToolkit:ComboBox>
                                <asp:CustomValidator ID="cuvMunicipi" runat="server" ControlToValidate="cmbMunicipi" ErrorMessage="Cal seleccionar un municipi" Text="*" ValidationGroup="Dades"></asp:CustomValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblCP" runat="server" Text="Codi postal:" AssociatedControlID="txtCP"></asp:Label></td>
                            <td><asp:TextBox ID="txtCP" runat="server" Width="80px"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvCP" runat="server" ControlToValidate="txtCP" ErrorMessage="El codi postal és obligatori" Text="*" ValidationGroup="Dades"></asp:RequiredFieldValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblActiu" runat="server" Text="Actiu:" AssociatedControlID="chkActiu"></asp:Label></td>
                            <td><asp:CheckBox ID="chkActiu" runat="server" OnCheckedChanged="chkActiu_CheckedChanged" /></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblActivat" runat="server" Text="Activat:" AssociatedControlID="chkActivat"></asp:Label></td>
                            <td><asp:CheckBox ID="chkActivat" runat="server" /></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblDirectoriPublic" runat="server" Text="Currículum al directori públic:" AssociatedControlID="chkPubDirectory"></asp:Label></td>
                            <td><asp:CheckBox ID="chkPubDirectory" runat="server" /></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lblPassword" runat="server" Text="Contrasenya:"></asp:Label></td>
                            <td><asp:Button ID="btnSendPassword" runat="server" Text="Enviar la contrasenya" CausesValidation="false" Visible="false" OnClick="btnSendPassword_Click" />
                                <asp:Button ID="Button1" runat="server" Text="Canviar la contrasenya" CausesValidation="false" OnClick="Button1_Click" /></td>
                        </tr>
                    </table>
                    <asp:ValidationSummary ID="ValidationSummary1" runat="server" HeaderText="Reviseu les dades:" ValidationGroup="Dades" />
                    <p>
                        <asp:Label ID="lblActualitzar" runat="server" Text="Els camps marcats amb * són obligatoris."></asp:Label>
                        <asp:Button ID="btnUpdate" runat="server" Text="Actualitzar" ValidationGroup="Dades" OnClick="btnActualitzar_Click" />
                    </p>
                </asp:View>
                <asp:View ID="view02" runat="server">
                    <h2>Estudis reglats</h2>
                    <asp:Button ID="btnAfegirEstudiReglat" runat="server" Text="Afegir un estudi reglat" CausesValidation="false" OnClick="btnAfegirEstudiReglat_Click" />
                    <asp:GridView ID="gdvEstudisReglats" runat="server" AutoGenerateColumns="false" CellPadding="4" GridLines="Horizontal"
                        OnRowCreated="gdv_RowCreated" OnRowDataBound="gdvEstudisReglats_RowDataBound" OnRowCommand="gdvEstudisReglats_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdEstudi" HeaderText="Id" />
                            <asp:BoundField DataField="Nom" HeaderText="Centre / estudi" />
                            <asp:BoundField DataField="Titol" HeaderText="Titulació" />
                            <asp:BoundField DataField="DataInici" HeaderText="Inici" DataFormatString="{0:MM/yy}" />
                            <asp:BoundField DataField="DataFinal" HeaderText="Final" DataFormatString="{0:MM/yy}" />
                            <asp:ButtonField CommandName="Editar" Text="Editar" />
                            <asp:ButtonField CommandName="Esborrar" Text="Esborrar" />
                            <asp:BoundField DataField="Finalitzat" HeaderText="Finalitzat" />
                        </Columns>
                    </asp:GridView>
                    <div id="divPnl02NO" runat="server">
                        <asp:Label ID="Label11" runat="server" Text="El treballador no té cap estudi reglat."></asp:Label>
                    </div>
                </asp:View>
                <asp:View ID="view03" runat="server">
                    <h2>Estudis no reglats</h2>
                    <asp:Button ID="btnAfegirEstudinoReglat" runat="server" Text="Afegir un estudi no reglat" CausesValidation="false" OnClick="btnAfegirEstudinoReglat_Click" />
                    <asp:GridView ID="gdvEstudisNoReglats" runat="server" AutoGenerateColumns="false" CellPadding="4" GridLines="Horizontal"
                        OnRowCreated="gdv_RowCreated" OnRowCommand="gdvEstudisNoReglats_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdEstudi" HeaderText="Id" />
                            <asp:BoundField DataField="Nom" HeaderText="Curs" />
                            <asp:BoundField DataField="DataInici" HeaderText="Inici" DataFormatString="{0:MM/yy}" />
                            <asp:BoundField DataField="DataFinal" HeaderText="Final" DataFormatString="{0:MM/yy}" />
                            <asp:BoundField DataField="Hores" HeaderText="Hores" />
                            <asp:ButtonField CommandName="Editar" Text="Editar" />
                            <asp:ButtonField CommandName="Esborrar" Text="Esborrar" />
                        </Columns>
                    </asp:GridView>
                    <div id="divPnl03NO" runat="server">
                        <asp:Label ID="Label9" runat="server" Text="El treballador no té cap estudi no reglat."></asp:Label>
                    </div>
                </asp:View>
                <asp:View ID="view04" runat="server">
                    <h2>Experiència laboral</h2>
                    <asp:Button ID="btnAfegirTreballAnterior" runat="server" Text="Afegir un treball anterior" CausesValidation="false" OnClick="btnAfegirTreballAnterior_Click" />
                    <asp:GridView ID="gdvPrevWorks" runat="server" AutoGenerateColumns="false" CellPadding="4" GridLines="Horizontal"
                        OnRowCreated="gdv_RowCreated" OnRowCommand="gdvPrevWorks_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdTreball" HeaderText="Id" />
                            <asp:BoundField DataField="Nom" HeaderText="Empresa / lloc" />
                            <asp:BoundField DataField="DataInici" HeaderText="Inici" DataFormatString="{0:MM/yy}" />
                            <asp:BoundField DataField="DataFinal" HeaderText="Final" DataFormatString="{0:MM/yy}" />
                            <asp:BoundField DataField="PerACarrec" HeaderText="Persones a càrrec" />
                            <asp:ButtonField CommandName="Editar" Text="Editar" />
                            <asp:ButtonField CommandName="Esborrar2" Text="Esborrar" />
                        </Columns>
                    </asp:GridView>
                    <div id="divPnl04NO" runat="server">
                        <asp:Label ID="Label8" runat="server" Text="El treballador no té cap treball anterior."></asp:Label>
                    </div>
                </asp:View>
                <asp:View ID="view05" runat="server">
                    <h2>Fitxers</h2>
                    <asp:Button ID="btnAfegirFitxer" runat="server" Text="Afegir un fitxer" CausesValidation="false" OnClick="btnAfegirFitxer_Click" />
                    <asp:GridView ID="gdvFiles" runat="server" AutoGenerateColumns="false" CellPadding="4" GridLines="Horizontal"
                        OnRowCreated="gdv_RowCreated" OnRowCommand="gdvFiles_RowCommand">
                        <Columns>
                            <asp:BoundField DataField="IdFitxer" HeaderText="Id" />
                            <asp:BoundField DataField="nomfitxer" HeaderText="Nom" />
                            <asp:BoundField DataField="Descripcio" HeaderText="Descripció" />
                            <asp:BoundField DataField="data" HeaderText="Data" DataFormatString="{0:d}" />
                            <asp:BoundField DataField="content" HeaderText="Tipus" />
                            <asp:ButtonField CommandName="Download" Text="Descarregar" />
                            <asp:ButtonField CommandName="window" Text="Veure" />
                            <asp:ButtonField CommandName="Editar" Text="Editar" />
                            <asp:ButtonField CommandName="Esborrar" Text="Esborrar" />
                        </Columns>
                    </asp:GridView>
                    <div id="divPnl05NO" runat="server">
                        <asp:Label ID="Label1" runat="server" Text="El treballador no té cap fitxer."></asp:Label>
                    </div>
                </asp:View>
                <asp:View ID="view06" runat="server">
                    <h2>Ofertes a les quals s'ha inscrit</h2>
                    <div id="divPnl5Ofertes" runat="server">
                        <asp:GridView ID="dgvOfertes" runat="server" AutoGenerateColumns="false" CellPadding="4" GridLines="Horizontal"
                            OnRowCreated="dgvOfertes_RowCreated" OnRowDataBound="dgvOfertes_RowDataBound" OnRowCommand="dgvOfertes_RowCommand">
                            <Columns>
                                <asp:BoundField DataField="IdOferta" HeaderText="Id" />
                                <asp:BoundField DataField="CodiEstat" HeaderText="Estat de l'oferta" />
                                <asp:BoundField DataField="Estat" HeaderText="Estat de la candidatura" />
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
                                <asp:ButtonField CommandName="Link" Text="Veure l'oferta" />
                            </Columns>
                        </asp:GridView>
                    </div>
                    <div id="divPnl06NO" runat="server">
                        <asp:Label ID="lblPnl5NoOfertes" runat="server" Text="El treballador no s'ha inscrit a cap oferta."></asp:Label>
                    </div>
                </asp:View>
            </asp:MultiView>

            <%-- Finestres emergents: cada extensor s'obre amb el botó ocult que el precedeix. --%>
            <asp:Button ID="btn01" runat="server" Style="display: none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender01" runat="server" TargetControlID="btn01" PopupControlID="pnl01" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btn02" runat="server" Style="display: none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender02" runat="server" TargetControlID="btn02" PopupControlID="pnl02" CancelControlID="btnPnl2Sortir" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btn03" runat="server" Style="display: none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender03" runat="server" TargetControlID="btn03" PopupControlID="pnl03" CancelControlID="btnPnl3Sortir" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btn04" runat="server" Style="display: none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender04" runat="server" TargetControlID="btn04" PopupControlID="pnl04" CancelControlID="btnPnl4Sortir" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btn05" runat="server" Style="display: none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender05" runat="server" TargetControlID="btn05" PopupControlID="pnl05" BackgroundCssClass="modalBackground" />
            <asp:Button ID="btn06" runat="server" Style="display: none" CausesValidation="false" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender06" runat="server" TargetControlID="btn06" PopupControlID="pnl06" CancelControlID="btnPnl6Sortir" BackgroundCssClass="modalBackground" />

            <asp:Panel ID="pnl01" runat="server" CssClass="modalPopup">
                <asp:Image ID="imgPnl1" runat="server" ImageUrl="~/images/businessman.png" AlternateText="" />
                <div id="divpnl01cap" runat="server">
                    <table>
                        <tr>
                            <td><asp:Label ID="lblNewPassword1" runat="server" Text="Nova contrasenya:" AssociatedControlID="txtNewPassword1"></asp:Label></td>
                            <td><asp:TextBox ID="txtNewPassword1" runat="server" TextMode="Password"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvPnl01NewPassword1" runat="server" ControlToValidate="txtNewPassword1" ErrorMessage="Cal escriure la nova contrasenya" Text="*" ValidationGroup="Pnl01"></asp:RequiredFieldValidator>
                                <asp:RegularExpressionValidator ID="cuvPnl01NewPassword1" runat="server" ControlToValidate="txtNewPassword1" ErrorMessage="La contrasenya ha de tenir almenys 6 caràcters" Text="*" ValidationExpression=".{6,}" ValidationGroup="Pnl01"></asp:RegularExpressionValidator></td>
                        </tr>
                        <tr>
                            <td><asp:Label ID="lbaNewPassword2" runat="server" Text="Repetiu la contrasenya:" AssociatedControlID="txtNewPassword2"></asp:Label></td>
                            <td><asp:TextBox ID="txtNewPassword2" runat="server" TextMode="Password"></asp:TextBox>
                                <asp:RequiredFieldValidator ID="rfvPnl01NewPassword2" runat="server" ControlToValidate="txtNewPassword2" ErrorMessage="Cal repetir la nova contrasenya" Text="*" ValidationGroup="Pnl01"></asp:RequiredFieldValidator>
                                <asp:CompareValidator ID="cmpPnl01NewPassword2" runat="server" ControlToValidate="txtNewPassword2" ControlToCompare="txtNewPassword1" ErrorMessage="Les contrasenyes no coincideixen" Text="*" ValidationGroup="Pnl01"></asp:CompareValidator></td>
                        </tr>
                    </table>
                </div>
                <p><asp:Label ID="lblResultat" runat="server"></asp:Label></p>
                <asp:ValidationSummary ID="vsumPnl01" runat="server" ValidationGroup="Pnl01" />
                <asp:Button ID="btnAcceptar" runat="server" Text="Acceptar" ValidationGroup="Pnl01" OnClick="btnAcceptar_Click" />
                <asp:Button ID="btnPnl01Sortir" runat="server" Text="Sortir" CausesValidation="false" OnClick="btnSortir_Click" />
            </asp:Panel>

            <asp:Panel ID="pnl02" runat="server" CssClass="modalPopup">
                <asp:Image ID="imgPnl2" runat="server" ImageUrl="~/images/businessman.png" AlternateText="" />
                <h3>Estudi reglat</h3>
                <table>
                    <tr>
                        <td><asp:Label ID="lblPnl2Nom" runat="server" Text="Centre / estudi:" AssociatedControlID="txtPnl2Nom"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl2Nom" runat="server" Width="250px" OnTextChanged="txtPnl2Nom_TextChanged"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl2Nom" runat="server" ControlToValidate="txtPnl2Nom" ErrorMessage="El nom és obligatori" Text="*" ValidationGroup="Pnl02"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl2Titol" runat="server" Text="Titulació:" AssociatedControlID="ddlPnl2Estudis"></asp:Label></td>
                        <td><asp:DropDownList ID="ddlPnl2Estudis" runat="server"></asp:DropDownList>
                            <asp:CustomValidator ID="cvlPnl2Titol" runat="server" ControlToValidate="ddlPnl2Estudis" ErrorMessage="Cal seleccionar una titulació" Text="*" ValidationGroup="Pnl02"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl2DataInici" runat="server" Text="Data d'inici (mm/aa):" AssociatedControlID="txtPnl2DataInici"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl2DataInici" runat="server" Width="60px"></asp:TextBox>
                            <ajaxToolkit:MaskedEditExtender ID="MaskedEditExtenderPnl2_DataInici" runat="server" TargetControlID="txtPnl2DataInici" Mask="99/99" MaskType="Number" />
                            <asp:CustomValidator ID="cuvPnl2DataInici" runat="server" ControlToValidate="txtPnl2DataInici" ErrorMessage="La data d'inici no és vàlida" Text="*" ValidationGroup="Pnl02"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl2DataFinal" runat="server" Text="Data final (mm/aa):" AssociatedControlID="txtPnl2DataFinal"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl2DataFinal" runat="server" Width="60px"></asp:TextBox>
                            <asp:CustomValidator ID="cuvPnl02DataFinal" runat="server" ControlToValidate="txtPnl2DataFinal" ErrorMessage="La data final no és vàlida" Text="*" ValidationGroup="Pnl02"></asp:CustomValidator>
                            <asp:CustomValidator ID="cuvPnlDataFinal2" runat="server" ControlToValidate="txtPnl2DataFinal" ErrorMessage="La data final ha de ser posterior a la d'inici" Text="*" ValidationGroup="Pnl02"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnlFinalitzat" runat="server" Text="Finalitzat:" AssociatedControlID="chkPnl2Finalitzat"></asp:Label></td>
                        <td><asp:CheckBox ID="chkPnl2Finalitzat" runat="server" /></td>
                    </tr>
                </table>
                <asp:ValidationSummary ID="valSumPnl2" runat="server" ValidationGroup="Pnl02" />
                <asp:Button ID="btnPnl2Acceptar" runat="server" Text="Acceptar" ValidationGroup="Pnl02" OnClick="btnAceptarPnl2_Click" />
                <asp:Button ID="btnPnl2Sortir" runat="server" Text="Sortir" CausesValidation="false" />
            </asp:Panel>

            <asp:Panel ID="pnl03" runat="server" CssClass="modalPopup">
                <asp:Image ID="imgPnl3" runat="server" ImageUrl="~/images/businessman.png" AlternateText="" />
                <h3>Estudi no reglat</h3>
                <table>
                    <tr>
                        <td><asp:Label ID="lblPnl3Nom" runat="server" Text="Curs:" AssociatedControlID="txtPnl3Nom"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl3Nom" runat="server" Width="250px"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl3Nom" runat="server" ControlToValidate="txtPnl3Nom" ErrorMessage="El nom és obligatori" Text="*" ValidationGroup="Pnl03"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lbPnl3DataInici" runat="server" Text="Data d'inici (mm/aa):" AssociatedControlID="txtPnl3DataInici"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl3DataInici" runat="server" Width="60px"></asp:TextBox>
                            <ajaxToolkit:MaskedEditExtender ID="Pnl03MaskedEditExtender1" runat="server" TargetControlID="txtPnl3DataInici" Mask="99/99" MaskType="Number" />
                            <asp:CustomValidator ID="cuvPnl03DataInici" runat="server" ControlToValidate="txtPnl3DataInici" ErrorMessage="La data d'inici no és vàlida" Text="*" ValidationGroup="Pnl03"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl3DataFinal" runat="server" Text="Data final (mm/aa):" AssociatedControlID="txtPnl3DataFinal"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl3DataFinal" runat="server" Width="60px"></asp:TextBox>
                            <ajaxToolkit:MaskedEditExtender ID="MaskedEditExtender2" runat="server" TargetControlID="txtPnl3DataFinal" Mask="99/99" MaskType="Number" />
                            <asp:CustomValidator ID="cuvPnl3DataFinal" runat="server" ControlToValidate="txtPnl3DataFinal" ErrorMessage="La data final no és vàlida" Text="*" ValidationGroup="Pnl03"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblHores" runat="server" Text="Hores:" AssociatedControlID="txtpnl3Hores"></asp:Label></td>
                        <td><asp:TextBox ID="txtpnl3Hores" runat="server" Width="60px"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnlNumHores" runat="server" ControlToValidate="txtpnl3Hores" ErrorMessage="El nombre d'hores és obligatori" Text="*" ValidationGroup="Pnl03"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl3" runat="server" Text="Descripció:" AssociatedControlID="txtPnl3Descripcio"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl3Descripcio" runat="server" TextMode="MultiLine" Rows="3" Width="250px"></asp:TextBox></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl3Finalitzat" runat="server" Text="Finalitzat:" AssociatedControlID="chkPnl3Finalitzat"></asp:Label></td>
                        <td><asp:CheckBox ID="chkPnl3Finalitzat" runat="server" /></td>
                    </tr>
                </table>
                <asp:ValidationSummary ID="ValidationSummary3" runat="server" ValidationGroup="Pnl03" />
                <asp:Button ID="btnPnl3Acceptar" runat="server" Text="Acceptar" ValidationGroup="Pnl03" OnClick="btnPnl3Acceptar_Click" />
                <asp:Button ID="btnPnl3Sortir" runat="server" Text="Sortir" CausesValidation="false" />
            </asp:Panel>

            <asp:Panel ID="pnl04" runat="server" CssClass="modalPopup">
                <asp:Image ID="imgPnl4" runat="server" ImageUrl="~/images/businessman.png" AlternateText="" />
                <h3>Treball anterior</h3>
                <table>
                    <tr>
                        <td><asp:Label ID="lblPnl4Nom" runat="server" Text="Empresa / lloc:" AssociatedControlID="txtPnl4Nom"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl4Nom" runat="server" Width="250px"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl4Nom" runat="server" ControlToValidate="txtPnl4Nom" ErrorMessage="El nom és obligatori" Text="*" ValidationGroup="Pnl04"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl4DataInici" runat="server" Text="Data d'inici (mm/aa):" AssociatedControlID="txtPnl4DataInici"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl4DataInici" runat="server" Width="60px"></asp:TextBox>
                            <ajaxToolkit:MaskedEditExtender ID="MaskedEditExtender_Pnl4DataInici" runat="server" TargetControlID="txtPnl4DataInici" Mask="99/99" MaskType="Number" />
                            <asp:CustomValidator ID="cuvPnl5DataInici" runat="server" ControlToValidate="txtPnl4DataInici" ErrorMessage="La data d'inici no és vàlida" Text="*" ValidationGroup="Pnl04"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl4DataFinal" runat="server" Text="Data final (mm/aa):" AssociatedControlID="txtPnl4DataFinal"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl4DataFinal" runat="server" Width="60px"></asp:TextBox>
                            <ajaxToolkit:MaskedEditExtender ID="MaskedEditExtender_Pnl4DataFinal" runat="server" TargetControlID="txtPnl4DataFinal" Mask="99/99" MaskType="Number" />
                            <asp:CustomValidator ID="cuvPnlDataFinal" runat="server" ControlToValidate="txtPnl4DataFinal" ErrorMessage="La data final no és vàlida" Text="*" ValidationGroup="Pnl04"></asp:CustomValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl4PerCarrec" runat="server" Text="Persones a càrrec:" AssociatedControlID="txtPnl4PerCarrec"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl4PerCarrec" runat="server" Width="60px"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl4PerACarrec" runat="server" ControlToValidate="txtPnl4PerCarrec" ErrorMessage="El nombre de persones a càrrec és obligatori" Text="*" ValidationGroup="Pnl04"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="Label10" runat="server" Text="Descripció:" AssociatedControlID="txtPnl4Descripcio"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl4Descripcio" runat="server" TextMode="MultiLine" Rows="3" Width="250px"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl04Descripcio" runat="server" ControlToValidate="txtPnl4Descripcio" ErrorMessage="La descripció és obligatòria" Text="*" ValidationGroup="Pnl04"></asp:RequiredFieldValidator></td>
                    </tr>
                </table>
                <asp:ValidationSummary ID="vsumPnl04" runat="server" ValidationGroup="Pnl04" />
                <asp:Button ID="btnPnl4Acceptar" runat="server" Text="Acceptar" ValidationGroup="Pnl04" OnClick="btnPnl4Acceptar_Click" />
                <asp:Button ID="btnPnl4Sortir" runat="server" Text="Sortir" CausesValidation="false" />
            </asp:Panel>

            <asp:Panel ID="pnl05" runat="server" CssClass="modalPopup">
                <asp:Image ID="imgPnl5" runat="server" ImageUrl="~/images/businessman.png" AlternateText="" />
                <h3>Fitxer</h3>
                <table>
                    <tr>
                        <td><asp:Label ID="lblPnl5Nom" runat="server" Text="Nom:" AssociatedControlID="txtPnl5Nom"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl5Nom" runat="server" Width="250px"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl5Nom" runat="server" ControlToValidate="txtPnl5Nom" ErrorMessage="El nom és obligatori" Text="*" ValidationGroup="Pnl05"></asp:RequiredFieldValidator></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lblPnl5Descripcio" runat="server" Text="Descripció:" AssociatedControlID="txtPnl5Descripcio"></asp:Label></td>
                        <td><asp:TextBox ID="txtPnl5Descripcio" runat="server" TextMode="MultiLine" Rows="3" Width="250px"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="rfvPnl5Descripcio" runat="server" ControlToValidate="txtPnl5Descripcio" ErrorMessage="La descripció és obligatòria" Text="*" ValidationGroup="Pnl05"></asp:RequiredFieldValidator></td>
                    </tr>
                </table>
                <div id="divPnl5FileUpload" runat="server">
                    <asp:Label ID="lblPnl5UbFile" runat="server" Text="Fitxer:"></asp:Label>
                    <ajaxToolkit:AsyncFileUpload ID="AsyncFileUpload1" runat="server" PersistFile="true" OnUploadedComplete="AsyncFileUpload1_UploadedComplete" />
                </div>
                <asp:ValidationSummary ID="ValidationSummary5" runat="server" ValidationGroup="Pnl05" />
                <asp:Button ID="btnPnl5Acceptar" runat="server" Text="Acceptar" ValidationGroup="Pnl05" OnClick="btnPnl5Acceptar_Click" />
                <asp:Button ID="btnPnl5Sortir" runat="server" Text="Sortir" CausesValidation="false" OnClick="btnPnl5Sortir_Click" />
            </asp:Panel>

            <asp:Panel ID="pnl06" runat="server" CssClass="modalPopup">
                <asp:Image ID="imgPnl6" runat="server" ImageUrl="~/images/check.png" AlternateText="" />
                <p><asp:Label ID="lblPnl06" runat="server"></asp:Label></p>
                <asp:Button ID="btnPnl6Sortir" runat="server" Text="Sortir" CausesValidation="false" />
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
