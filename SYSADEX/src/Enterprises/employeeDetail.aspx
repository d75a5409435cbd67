<%@ Page Title="Currículum del candidat" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="employeeDetail.aspx.cs" Inherits="SYSADEX.Enterprises.employeeDetail" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <asp:Menu ID="Menu1" runat="server" Orientation="Horizontal" OnMenuItemClick="Menu1_MenuItemClick">
        <Items>
            <asp:MenuItem Text="Dades de l'empresa" Value="0" />
            <asp:MenuItem Text="Usuaris" Value="1" />
            <asp:MenuItem Text="Ofertes actives" Value="2" />
            <asp:MenuItem Text="Historial d'ofertes" Value="3" />
            <asp:MenuItem Text="Cercar treballadors" Value="4" />
        </Items>
    </asp:Menu>
    <h2>
        <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/images/businessman.png" AlternateText="Candidat" CausesValidation="false" OnClientClick="return false;" />
        <asp:Label ID="Label5" runat="server" Text="Currículum del candidat"></asp:Label>
    </h2>
    <table>
        <tr><td><asp:Label ID="lbNom" runat="server" Text="Nom:"></asp:Label></td><td><asp:Label ID="lblNom" runat="server" Font-Bold="true"></asp:Label></td></tr>
        <tr><td><asp:Label ID="lbNif" runat="server" Text="NIF:"></asp:Label></td><td><asp:Label ID="lblNif" runat="server"></asp:Label></td></tr>
        <tr><td><asp:Label ID="lbDataNaixement" runat="server" Text="Data de naixement:"></asp:Label></td><td><asp:Label ID="lblDataNaixement" runat="server"></asp:Label></td></tr>
        <tr><td><asp:Label ID="lbAdreca" runat="server" Text="Adreça:"></asp:Label></td><td><asp:Label ID="lblAdreca" runat="server"></asp:Label></td></tr>
        <tr><td><asp:Label ID="lbMunicipi" runat="server" Text="Municipi:"></asp:Label></td><td><asp:Label ID="lblMunicipi" runat="server"></asp:Label></td></tr>
        <tr><td><asp:Label ID="lbCP" runat="server" Text="Codi postal:"></asp:Label></td><td><asp:Label ID="lblCP" runat="server"></asp:Label></td></tr>
        <tr><td><asp:Label ID="lbTelefon" runat="server" Text="Telèfon:"></asp:Label></td><td><asp:Label ID="lblTelefon" runat="server"></asp:Label></td></tr>
        <tr><td><asp:Label ID="lbMobil" runat="server" Text="Mòbil:"></asp:Label></td><td><asp:Label ID="lblMobil" runat="server"></asp:Label></td></tr>
        <tr><td><asp:Label ID="lbEmail" runat="server" Text="Correu electrònic:"></asp:Label></td><td><asp:Label ID="lblEmail" runat="server"></asp:Label></td></tr>
    </table>

    <h3>Estudis reglats</h3>
    <div id="divERGrid" runat="server">
        <asp:GridView ID="gdvEstudisReglats" runat="server" AutoGenerateColumns="false"
            OnRowCreated="gdv_RowCreated" OnRowDataBound="gdvEstudisReglats_RowDataBound" OnRowCommand="gdvEstudisReglats_RowCommand">
            <Columns>
                <asp:BoundField DataField="IdEstudi" HeaderText="Id" />
                <asp:BoundField DataField="Finalitzat" HeaderText="Finalitzat" />
                <asp:BoundField DataField="Nom" HeaderText="Centre / estudi" />
                <asp:BoundField DataField="DataInici" HeaderText="Data d'inici" DataFormatString="{0:MM/yy}" />
                <asp:BoundField DataField="DataFinal" HeaderText="Data final" DataFormatString="{0:MM/yy}" />
                <asp:BoundField DataField="Titol" HeaderText="Titulació" />
                <asp:TemplateField HeaderText="Finalitzat">
                    <ItemTemplate><asp:Image ID="Image3" runat="server" /></ItemTemplate>
                </asp:TemplateField>
                <asp:ButtonField CommandName="Detall" Text="Detall" />
            </Columns>
        </asp:GridView>
    </div>
    <div id="divERNoGrid" runat="server">
        <asp:Label ID="lblRespostaNoER" runat="server" Text="El candidat no té estudis reglats."></asp:Label>
    </div>

    <h3>Altres estudis</h3>
    <div id="divnoERGrid" runat="server">
        <asp:GridView ID="gdvEstudisNoReglats" runat="server" AutoGenerateColumns="false"
            OnRowCreated="gdv_RowCreated" OnRowDataBound="gdvEstudisNoReglats_RowDataBound" OnRowCommand="gdvEstudisNoReglats_RowCommand">
            <Columns>
                <asp:BoundField DataField="IdEstudi" HeaderText="Id" />
                <asp:BoundField DataField="Finalitzat" HeaderText="Finalitzat" />
                <asp:BoundField DataField="Nom" HeaderText="Estudi" />
                <asp:BoundField DataField="DataInici" HeaderText="Data d'inici" DataFormatString="{0:MM/yy}" />
                <asp:BoundField DataField="DataFinal" HeaderText="Data final" DataFormatString="{0:MM/yy}" />
                <asp:TemplateField HeaderText="Finalitzat">
                    <ItemTemplate><asp:Image ID="Image2" runat="server" /></ItemTemplate>
                </asp:TemplateField>
                <asp:ButtonField CommandName="Detall" Text="Detall" />
            </Columns>
        </asp:GridView>
    </div>
    <div id="divnoERnoGrid" runat="server">
        <asp:Label ID="Label1" runat="server" Text="El candidat no té altres estudis."></asp:Label>
    </div>

    <h3>Experiència prèvia</h3>
    <div id="divExpPrev" runat="server">
        <asp:GridView ID="gdvExperienciaPrevia" runat="server" AutoGenerateColumns="false"
            OnRowCreated="gdv_RowCreated2" OnRowCommand="gdvExperienciaPrevia_RowCommand">
            <Columns>
                <asp:BoundField DataField="IdTreball" HeaderText="Id" />
                <asp:BoundField DataField="Nom" HeaderText="Empresa / lloc de treball" />
                <asp:BoundField DataField="DataInici" HeaderText="Data d'inici" DataFormatString="{0:MM/yy}" />
                <asp:BoundField DataField="DataFinal" HeaderText="Data final" DataFormatString="{0:MM/yy}" />
                <asp:ButtonField CommandName="Detall" Text="Detall" />
            </Columns>
        </asp:GridView>
    </div>
    <div id="divnoExpPrev" runat="server">
        <asp:Label ID="lbldivNoExpPrev" runat="server" Text="El candidat no té experiència prèvia."></asp:Label>
    </div>

    <h3>Fitxers adjunts</h3>
    <div id="divFitAdj" runat="server">
        <asp:GridView ID="gdvFitxers" runat="server" AutoGenerateColumns="false"
            OnRowCreated="gdv_RowCreated2" OnRowCommand="gdvFitxers_RowCommand">
            <Columns>
                <asp:BoundField DataField="IdFitxer" HeaderText="Id" />
                <asp:BoundField DataField="nomfitxer" HeaderText="Fitxer" />
                <asp:BoundField DataField="Descripcio" HeaderText="Descripció" />
                <asp:BoundField DataField="data" HeaderText="Data" DataFormatString="{0:dd/MM/yyyy}" />
                <asp:ButtonField CommandName="Download" Text="Descarregar" />
                <asp:ButtonField CommandName="view" Text="Veure" />
            </Columns>
        </asp:GridView>
    </div>
    <div id="divnoFitAdj" runat="server">
        <asp:Label ID="lblNoFitAdj" runat="server" Text="El candidat no té fitxers adjunts."></asp:Label>
    </div>

    <div id="divAccions" runat="server" visible="false">
        <p>
            <asp:Button ID="Button1" runat="server" Text="Confirmar candidatura" CausesValidation="false" OnClick="Button1_Click" />
            <asp:Button ID="btnDescartar" runat="server" Text="Descartar candidatura" CausesValidation="false" OnClick="btnDescartar_Click" />
        </p>
    </div>

    <asp:Button ID="btnPnl03" runat="server" Text="" Style="display: none" CausesValidation="false" />
    <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender03" runat="server" TargetControlID="btnPnl03" PopupControlID="pnlConfirmacio" CancelControlID="Button3" BackgroundCssClass="modalBackground" />
    <asp:Button ID="btnPnl00" runat="server" Text="" Style="display: none" CausesValidation="false" />
    <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender00" runat="server" TargetControlID="btnPnl00" PopupControlID="pnl00" CancelControlID="btnPnl00Sortir" BackgroundCssClass="modalBackground" />
    <asp:Button ID="btnPnl01" runat="server" Text="" Style="display: none" CausesValidation="false" />
    <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender01" runat="server" TargetControlID="btnPnl01" PopupControlID="pnl01" CancelControlID="btnPnl01Sortir" BackgroundCssClass="modalBackground" />
    <asp:Button ID="btnPnl02" runat="server" Text="" Style="display: none" CausesValidation="false" />
    <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender02" runat="server" TargetControlID="btnPnl02" PopupControlID="pnl02" CancelControlID="btnPnl02Sortir" BackgroundCssClass="modalBackground" />

    <asp:Panel ID="pnlConfirmacio" runat="server" CssClass="modalPopup" BackColor="White" BorderStyle="Solid" BorderWidth="1px" Style="padding: 10px;">
        <asp:Image ID="Image1" runat="server" ImageUrl="~/Images/help.png" />
        <asp:Label ID="lblPnlText" runat="server"></asp:Label>
        <br />
        <asp:Button ID="Button2" runat="server" Text="Sí" CausesValidation="false" OnClick="Button2_Click" />
        <asp:Button ID="Button3" runat="server" Text="No" CausesValidation="false" />
    </asp:Panel>

    <asp:Panel ID="pnl00" runat="server" CssClass="modalPopup" BackColor="White" BorderStyle="Solid" BorderWidth="1px" Style="padding: 10px;">
        <asp:Image ID="Image5" runat="server" ImageUrl="~/images/check.png" />
        <b>Estudi reglat</b>
        <table>
            <tr><td><asp:Label ID="lblPnl00Nom" runat="server" Text="Centre / estudi:"></asp:Label></td><td><asp:TextBox ID="txtPnl00Nom" runat="server" ReadOnly="true" Width="300px"></asp:TextBox></td></tr>
            <tr><td><asp:Label ID="lblPnl00Titulacio" runat="server" Text="Titulació:"></asp:Label></td><td><asp:TextBox ID="txtPnl00Titulacio" runat="server" ReadOnly="true" Width="300px"></asp:TextBox></td></tr>
            <tr><td><asp:Label ID="lblPnl00DI" runat="server" Text="Data d'inici:"></asp:Label></td><td><asp:TextBox ID="txtPnl00DI" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
            <tr><td><asp:Label ID="lblPnl00DF" runat="server" Text="Data final:"></asp:Label></td><td><asp:TextBox ID="txtPnl00DF" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
            <tr><td><asp:Label ID="lbPnl00FIN" runat="server" Text="Finalitzat:"></asp:Label></td><td><asp:Label ID="lblPnl00FIN" runat="server" Font-Bold="true"></asp:Label></td></tr>
        </table>
        <asp:Button ID="btnPnl00Sortir" runat="server" Text="Sortir" CausesValidation="false" />
    </asp:Panel>

    <asp:Panel ID="pnl01" runat="server" CssClass="modalPopup" BackColor="White" BorderStyle="Solid" BorderWidth="1px" Style="padding: 10px;">
        <asp:Image ID="Image4" runat="server" ImageUrl="~/images/check.png" />
        <b>Altres estudis</b>
        <table>
            <tr><td><asp:Label ID="lblpnl01Nom" runat="server" Text="Estudi:"></asp:Label></td><td><asp:TextBox ID="txtpnl01Nom" runat="server" ReadOnly="true" Width="300px"></asp:TextBox></td></tr>
            <tr><td><asp:Label ID="lblpnl01DataInici" runat="server" Text="Data d'inici:"></asp:Label></td><td><asp:TextBox ID="txtPnl01DI" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
            <tr><td><asp:Label ID="lblpnl01DataFinal" runat="server" Text="Data final:"></asp:Label></td><td><asp:TextBox ID="txtPnl01DF" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
            <tr><td><asp:Label ID="lbpnl01Finalitzat" runat="server" Text="Finalitzat:"></asp:Label></td><td><asp:Label ID="lblPnl01FIN" runat="server" Font-Bold="true"></asp:Label></td></tr>
            <tr><td><asp:Label ID="Label2" runat="server" Text="Descripció:"></asp:Label></td><td><asp:TextBox ID="txtPnl01Descripcio" runat="server" ReadOnly="true" TextMode="MultiLine" Rows="4" Width="300px"></asp:TextBox></td></tr>
        </table>
        <asp:Button ID="btnPnl01Sortir" runat="server" Text="Sortir" CausesValidation="false" />
    </asp:Panel>

    <asp:Panel ID="pnl02" runat="server" CssClass="modalPopup" BackColor="White" BorderStyle="Solid" BorderWidth="1px" Style="padding: 10px;">
        <asp:Image ID="Image6" runat="server" ImageUrl="~/images/check.png" />
        <b>Experiència prèvia</b>
        <table>
            <tr><td><asp:Label ID="Label11" runat="server" Text="Empresa / lloc de treball:"></asp:Label></td><td><asp:TextBox ID="txtPnl02Nom" runat="server" ReadOnly="true" Width="300px"></asp:TextBox></td></tr>
            <tr><td><asp:Label ID="Label12" runat="server" Text="Data d'inici:"></asp:Label></td><td><asp:TextBox ID="txtPnl02DI" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
            <tr><td><asp:Label ID="Label13" runat="server" Text="Data final:"></asp:Label></td><td><asp:TextBox ID="txtPnl02DF" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
            <tr><td><asp:Label ID="lbPnl02PC" runat="server" Text="Persones a càrrec:"></asp:Label></td><td><asp:Label ID="lblPnl02PC" runat="server" Font-Bold="true"></asp:Label></td></tr>
            <tr><td><asp:Label ID="Label16" runat="server" Text="Descripció:"></asp:Label></td><td><asp:TextBox ID="txtPnl02Descripcio" runat="server" ReadOnly="true" TextMode="MultiLine" Rows="4" Width="300px"></asp:TextBox></td></tr>
        </table>
        <asp:Button ID="btnPnl02Sortir" runat="server" Text="Sortir" CausesValidation="false" />
    </asp:Panel>
</asp:Content>
