<%@ Page Title="Estadístiques" Language="C#" MasterPageFile="~/Admin/Admin.Master" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="SYSADEX.Admin.Stats._default" %>
<asp:Content ID="HeaderContent" runat="server" ContentPlaceHolderID="HeadContent">
</asp:Content>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Estadístiques</h2>
    <asp:Chart ID="Chart1" runat="server" Width="600px" Height="300px">
        <Series>
            <asp:Series Name="Series1" ChartType="Column" ChartArea="ChartArea1" />
        </Series>
        <ChartAreas>
            <asp:ChartArea Name="ChartArea1" />
        </ChartAreas>
    </asp:Chart>
</asp:Content>
