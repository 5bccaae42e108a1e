<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<% int page = (int)ViewData["page"], pages = (int)ViewData["pages"]; %>
<div class="pager">
    <% for (int i = 1; i <= pages; i++) { %>
    <% if (i == page) { %><b><%= i %></b><% } else { %><a href="?pageid=<%= i %>"><%= i %></a><% } %>
    <% } %>
</div>
