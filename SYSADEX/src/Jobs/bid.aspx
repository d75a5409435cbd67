<%@ Page Title="Oferta de treball" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="bid.aspx.cs" Inherits="SYSADEX.Jobs.bid" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <div id="divRetorn" runat="server" visible="false">
                <asp:ImageButton ID="imgRetorn" runat="server" AlternateText="Tornar a la zona del treballador" OnClick="imgRetorn_Click" CausesValidation="false" />
            </div>
            <p><asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/jobBids.aspx">Tornar a la cerca d'ofertes</asp:HyperLink></p>
            <h2>
                <asp:Label ID="lbllNom" runat="server" Text="Oferta: "></asp:Label>
                <asp:Label ID="lblNom" runat="server"></asp:Label>
            </h2>
            <p><asp:Label ID="lbllDescripcio" runat="server" Text="Descripció:" Font-Bold="true"></asp:Label></p>
            <div><asp:Label ID="lblDescripcio" runat="server"></asp:Label></div>
            <p>
                <asp:Image ID="imgDades2" runat="server" ImageUrl="~/images/plus.png" AlternateText="" />
                <asp:LinkButton ID="lnkDadesEmpresa" runat="server" OnClick="lnkDadesEmpresa_Click" CausesValidation="false">Mostrar dades empresa</asp:LinkButton>
            </p>
            <div id="divDadesEmpresa" runat="server" visible="false">
                <table>
                    <tr>
                        <td><asp:Label ID="lblNumTreb" runat="server" Text="Nombre de treballadors:"></asp:Label></td>
                        <td><asp:Label ID="lblNumTreballadors" runat="server"></asp:Label></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lbAnyConstitucio" runat="server" Text="Any de constitució:"></asp:Label></td>
                        <td><asp:Label ID="lblAnyConstitucio" runat="server"></asp:Label></td>
                    </tr>
                    <tr>
                        <td><asp:Label ID="lbDescripcioEmp" runat="server" Text="Descripció de l'empresa:"></asp:Label></td>
                        <td><asp:Label ID="lblDescripcioEmp" runat="server"></asp:Label></td>
                    </tr>
                </table>
            </div>
            <table>
                <tr>
                    <td><asp:Label ID="lbNumVacants" runat="server" Text="Vacants:"></asp:Label></td>
                    <td><asp:Label ID="lblNumVacants" runat="server"></asp:Label></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lbReqMinims" runat="server" Text="Requisits mínims:"></asp:Label></td>
                    <td><asp:Label ID="lblReqMinims" runat="server"></asp:Label></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lbReqDesitj" runat="server" Text="Requisits desitjats:"></asp:Label></td>
                    <td><asp:Label ID="lblReqDesitj" runat="server"></asp:Label></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lbSalariMinim" runat="server" Text="Salari mínim:"></asp:Label></td>
                    <td><asp:Label ID="lblSalariMinim" runat="server"></asp:Label></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lbSalariMaxim" runat="server" Text="Salari màxim:"></asp:Label></td>
                    <td><asp:Label ID="lblSalariMaxim" runat="server"></asp:Label></td>
                </tr>
            </table>
            <p>
                <asp:Label ID="lbPersonesInscrites" runat="server" Text="Hi ha"></asp:Label>
                <asp:Label ID="lblPersonesInscrites" runat="server"></asp:Label>
                <asp:Label ID="lbPersonesInscrites2" runat="server" Text="persones inscrites a aquesta oferta."></asp:Label>
            </p>
            <p>
                <asp:Button ID="btnInscripcio" runat="server" Text="Inscriure's a l'oferta" OnClick="btnInscripcio_Click" />
                <asp:Label ID="lblMotiuNoInscripcio" runat="server" Visible="false"></asp:Label>
            </p>
            <p><asp:Label ID="lblError" runat="server" ForeColor="Red"></asp:Label></p>
            <asp:Button ID="btnPnl01" runat="server" style="display:none" />
            <ajaxToolkit:ModalPopupExtender ID="ModalPopupExtender01" runat="server" TargetControlID="btnPnl01" PopupControlID="pnlResultat" BackgroundCssClass="modalBackground" />
            <asp:Panel ID="pnlResultat" runat="server" BackColor="White" BorderStyle="Solid" BorderWidth="1px">
                <p>
                    <asp:Image ID="imgPnl" runat="server" AlternateText="" />
                    <asp:Label ID="lblResultatQuadre" runat="server"></asp:Label>
                </p>
                <p>
                    <asp:Button ID="btnSi" runat="server" Text="Sí" OnClick="btnSi_Click" />
                    <asp:Button ID="btnNo" runat="server" Text="No" OnClick="btnNo_Click" />
                </p>
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
