<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<Webdiyer.WebControls.Mvc.PagedList<elraVan.Models.News>>" %>

<asp:Content ID="listTitle" ContentPlaceHolderID="TitleContent" runat="server">Articles</asp:Content>

<asp:Content ID="listContent" ContentPlaceHolderID="MainContent" runat="server">
    <% Html.RenderPartial("NewsItems", Model.Select(n => new NewsClass { NewsID = n.NewsID, NewsTitle = n.NewsTitle, Created = n.Created })); %>
    <% Html.RenderPartial("Pager", new ViewDataDictionary { { "page", Model.CurrentPageIndex }, { "pages", Model.TotalPageCount } }); %>
    <% Html.RenderPartial("Blocks", new[] { new[] { "浏览排行", "list" } }); %>
</asp:Content>
