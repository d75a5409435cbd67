<%@ Page Title="Fitxers" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="files.aspx.cs" Inherits="SYSADEX.Employees.files" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <h2>Fitxers</h2>
    <table>
        <tr>
            <td><asp:Label ID="lblNomFitxer" runat="server" Text="Nom" AssociatedControlID="txtNomFitxer"></asp:Label></td>
            <td><asp:TextBox ID="txtNomFitxer" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblContingut" runat="server" Text="Descripció" AssociatedControlID="txtContingut"></asp:Label></td>
            <td><asp:TextBox ID="txtContingut" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
            <td><asp:Label ID="lblUbicacio" runat="server" Text="Fitxer" AssociatedControlID="fudUbicacio"></asp:Label></td>
            <td><asp:FileUpload ID="fudUbicacio" runat="server" /></td>
        </tr>
    </table>
    <p>
        <asp:Label ID="lblUpload" runat="server" Text=""></asp:Label>
        <asp:Button ID="btnUpload" runat="server" Text="Pujar" OnClick="Button1_Click" />
    </p>
    <asp:GridView ID="gdvFiles" runat="server" AutoGenerateColumns="false" OnRowCommand="gdvFiles_RowCommand" OnRowCreated="gdvFiles_RowCreated">
        <Columns>
            <asp:BoundField DataField="IdFitxer" HeaderText="Id" />
            <asp:BoundField DataField="nomfitxer" HeaderText="Nom" />
            <asp:BoundField DataField="Descripcio" HeaderText="Descripció" />
            <asp:BoundField DataField="data" HeaderText="Data" DataFormatString="{0:d}" />
            <asp:ButtonField CommandName="Download" Text="Descarregar" />
            <asp:ButtonField CommandName="Esborrar2" Text="Esborrar" />
        </Columns>
    </asp:GridView>
</asp:Content>
