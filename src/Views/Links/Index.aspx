<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="linksTitle" ContentPlaceHolderID="TitleContent" runat="server">Links</asp:Content>

<asp:Content ID="linksContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Links</h2>
</asp:Content>
