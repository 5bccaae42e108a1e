<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="indexTitle" ContentPlaceHolderID="TitleContent" runat="server">HealthCare</asp:Content>

<asp:Content ID="indexContent" ContentPlaceHolderID="MainContent" runat="server">
    <% Html.RenderPartial("Slides", ViewData["pics"]); %>
    <% Html.RenderPartial("Blocks", new[] {
           new[] { "营养饮食", "xiTop", "xin" }, new[] { "养生之道", "donTop", "dong" }, new[] { "心理故事", "gonTop", "gong" },
           new[] { "孕儿时代", "hanTop", "hang" }, new[] { "男士情绪", "qiTop", "qi" }, new[] { "女性心动", "jiuTop", "jiu" },
           new[] { "最新文章", "list" }, new[] { "浏览排行", "type" } }); %>
</asp:Content>
