<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<elraVan.Models.News>" %>

<asp:Content ID="detailTitle" ContentPlaceHolderID="TitleContent" runat="server"><%= Html.Encode(Model.NewsTitle) %></asp:Content>

<asp:Content ID="detailContent" ContentPlaceHolderID="MainContent" runat="server">
    <% Html.RenderPartial("Article", Model); %>
    <% Html.RenderPartial("Blocks", new[] { new[] { "最新文章", "list" } }); %>
</asp:Content>
