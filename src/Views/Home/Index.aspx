<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="indexTitle" ContentPlaceHolderID="TitleContent" runat="server">Home</asp:Content>

<asp:Content ID="indexContent" ContentPlaceHolderID="MainContent" runat="server">
    <% Html.RenderPartial("Slides", ViewData["ppp"]); %>
    <% Html.RenderPartial("Blocks", new[] {
           new[] { "资讯", "xiTop", "xin" }, new[] { "动态", "dong" }, new[] { "公文", "gong" }, new[] { "行业", "hang" },
           new[] { "企稳资讯", "qiTop", "qi" }, new[] { "就医指南", "jiu" }, new[] { "法律维权", "faTop", "fang" },
           new[] { "医保诚信", "yibao" }, new[] { "患者随心访", "zixun" }, new[] { "饮食养生", "yinshiTop", "yinshi" },
           new[] { "康复医学", "yangsheng" }, new[] { "康复心理", "xinli" }, new[] { "康复育儿", "yuerTop", "yuer" },
           new[] { "男性康复", "man" }, new[] { "女性康复", "wom" }, new[] { "康复知识", "yao" },
           new[] { "医院价格", "jiage" }, new[] { "专题", "type" } }); %>
    <div class="block">
        <h3>视频</h3>
        <ul>
            <% foreach (var video in (List<VideoClass>)ViewData["VideoTop"]) { %>
            <li><b><%= Html.Encode(video.Title) %></b></li>
            <% } %>
            <% foreach (var video in (List<VideoClass>)ViewData["video"]) { %>
            <li><%= Html.Encode(video.Title) %> <% if (video.Created != null) { %><span class="date"><%= video.Created.Value.ToString("yyyy-MM-dd") %></span><% } %></li>
            <% } %>
        </ul>
    </div>
    <div class="block">
        <h3>精彩图片</h3>
        <% foreach (var photo in (List<PhotoClass>)ViewData["PicsTop"]) { %>
        <p><b><%= Html.Encode(photo.Title) %></b> <%= Html.Encode(photo.Summary) %></p>
        <% } %>
        <ul>
            <% foreach (var photo in (List<PhotoClass>)ViewData["Pics"]) { %>
            <li><img src="<%= Html.AttributeEncode(photo.Smallimg) %>" alt="" /> <%= Html.Encode(photo.Title) %></li>
            <% } %>
        </ul>
    </div>
</asp:Content>
