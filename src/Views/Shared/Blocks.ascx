<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<string[][]>" %>
<%-- Each block is a heading and the ViewData keys of its lists, headline first. --%>
<% foreach (string[] block in Model) { %>
<div class="block">
    <h3><%= Html.Encode(block[0]) %></h3>
    <% for (int i = 1; i < block.Length; i++) { Html.RenderPartial("NewsItems", ViewData[block[i]]); } %>
</div>
<% } %>
