<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<string>" %>
<% if (Model.Length > 0)
   {
       string[] pics = Model.Split('|');
       string[] links = ((string)ViewData["links"]).Split('|');
       string[] texts = ((string)ViewData["texts"]).Split('|'); %>
<div class="slides">
    <% for (int i = 0; i < pics.Length; i++) { %>
    <a href="<%= Html.AttributeEncode(links[i]) %>"><img src="<%= Html.AttributeEncode(pics[i]) %>" alt="" /> <%= Html.Encode(texts[i]) %></a>
    <% } %>
</div>
<% } %>
