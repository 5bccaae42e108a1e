<%@ Application Codebehind="Global.asax.cs" Inherits="elraVan.MvcApplication" Language="C#" %>
