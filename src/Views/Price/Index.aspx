<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Webdiyer.WebControls.Mvc.PagedList<elraVan.Models.Price>>" %>

<asp:Content ID="priceTitle" ContentPlaceHolderID="TitleContent" runat="server">Price</asp:Content>

<asp:Content ID="priceContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Price</h2>
    <ul>
        <% foreach (var price in Model) { %>
        <li><%= Html.Encode(price.Title) %></li>
        <% } %>
    </ul>
    <% Html.RenderPartial("Pager", new ViewDataDictionary { { "page", Model.CurrentPageIndex }, { "pages", Model.TotalPageCount } }); %>
    <% Html.RenderPartial("Blocks", new[] { new[] { "最新文章", "list" } }); %>
</asp:Content>
