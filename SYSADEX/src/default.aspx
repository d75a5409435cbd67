<%@ Page Title="" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="SYSADEXDefault.aspx.cs" Inherits="SYSADEX._Default" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Benvinguts a la borsa de treball</h2>
    <p>
        <asp:Label ID="Label5" runat="server" Text="Consulteu les ofertes de treball publicades: "></asp:Label>
        <asp:LinkButton ID="lnkSearchBids" runat="server" PostBackUrl="~/jobBids.aspx">Cercar ofertes</asp:LinkButton>
    </p>
    <h3>Treballadors</h3>
    <p>
        <asp:Label ID="lblUSu1" runat="server" Text="Si ja esteu registrat: "></asp:Label>
        <asp:LinkButton ID="lnkAccesTreballadors" runat="server" PostBackUrl="~/Account/login.aspx">Accés treballadors</asp:LinkButton>
    </p>
    <p>
        <asp:Label ID="lblUsu2" runat="server" Text="Si encara no esteu registrat: "></asp:Label>
        <asp:LinkButton ID="lnkRegistreTreballadors" runat="server" PostBackUrl="~/Employees/addEmployee.aspx">Registre de treballadors</asp:LinkButton>
    </p>
    <h3>Empreses</h3>
    <p>
        <asp:Label ID="Label3" runat="server" Text="Si ja esteu registrat: "></asp:Label>
        <asp:LinkButton ID="LinkButton3" runat="server" PostBackUrl="~/Account/login.aspx">Accés empreses</asp:LinkButton>
    </p>
    <p>
        <asp:Label ID="Label4" runat="server" Text="Si encara no esteu registrat: "></asp:Label>
        <asp:LinkButton ID="lnkRegistreEmpreses" runat="server" PostBackUrl="~/Enterprises/addenterprise.aspx">Registre d'empreses</asp:LinkButton>
    </p>
</asp:Content>
