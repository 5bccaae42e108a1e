<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="indexTitle" ContentPlaceHolderID="TitleContent" runat="server">News</asp:Content>

<asp:Content ID="indexContent" ContentPlaceHolderID="MainContent" runat="server">
    <% Html.RenderPartial("Slides", ViewData["pics"]); %>
    <% Html.RenderPartial("Blocks", new[] {
           new[] { "最新要闻", "xiTop", "xin" }, new[] { "药师动态", "donTop", "dong" }, new[] { "医药公文", "gonTop", "gong" },
           new[] { "行业动态", "hanTop", "hang" }, new[] { "权威发布", "qiTop", "qi" }, new[] { "药品头条", "jiuTop", "jiu" },
           new[] { "最新文章", "list" }, new[] { "浏览排行", "type" } }); %>
</asp:Content>
