<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<elraVan.Models.News>" %>
<h2><%= Html.Encode(Model.NewsTitle) %></h2>
<p class="info">
    <% if (Model.Created != null) { %><%= Model.Created.Value.ToString("yyyy-MM-dd HH:mm") %><% } %>
    (<%= Model.Counts %> views)
</p>
<div class="body"><%= Model.NewsContent %></div>
