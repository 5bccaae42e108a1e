<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="indexTitle" ContentPlaceHolderID="TitleContent" runat="server">Health</asp:Content>

<asp:Content ID="indexContent" ContentPlaceHolderID="MainContent" runat="server">
    <% Html.RenderPartial("Slides", ViewData["pics"]); %>
    <% Html.RenderPartial("Blocks", new[] {
           new[] { "法律法规", "xiTop", "xin" }, new[] { "医保信息", "donTop", "dong" }, new[] { "个股资讯", "gonTop", "gong" },
           new[] { "药品厂家", "yTop", "yao" }, new[] { "最新文章", "list" }, new[] { "浏览排行", "type" } }); %>
</asp:Content>
