<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<elraVan.Models.Talks>>" %>

<asp:Content ID="talksTitle" ContentPlaceHolderID="TitleContent" runat="server">Comments</asp:Content>

<asp:Content ID="talksContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Comments</h2>
    <p><%= Html.ActionLink("Back to the article", "NewsDetail", new { id = ViewContext.RouteData.Values["id"] }) %></p>
    <ul>
        <% foreach (var talk in Model) { %>
        <li><%= Html.Encode(talk.Content) %> <% if (talk.Created != null) { %><span class="date"><%= talk.Created.Value.ToString("yyyy-MM-dd HH:mm") %></span><% } %></li>
        <% } %>
    </ul>
</asp:Content>
