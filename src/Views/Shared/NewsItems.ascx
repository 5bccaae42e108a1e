<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<IEnumerable<elraVan.Models.NewsClass>>" %>
<% string controller = (string)ViewContext.RouteData.Values["controller"];
   bool health = controller == "Health" || controller == "HealthCare"; %>
<ul>
    <% foreach (var item in Model) { %>
    <li>
        <% if (item.DrugName != null) { %><%= Html.Encode(item.DrugName) %>
        <% } else if (item.NewsTitle == null) { %><%= Html.Encode(item.Title) %>
        <% } else { %><%= Html.ActionLink(item.NewsTitle, health ? "HealthDetail" : "NewsDetail", health ? controller : "News", new { id = item.NewsID }, null) %><% } %>
        <% if (item.Counts != null) { %>(<%= item.Counts %> views)<% } %>
        <% if (item.Created != null) { %><span class="date"><%= item.Created.Value.ToString("yyyy-MM-dd") %></span><% } %>
        <% if (item.NewsIntro != null) { %><p><%= Html.Encode(item.NewsIntro) %></p><% } %>
    </li>
    <% } %>
</ul>
