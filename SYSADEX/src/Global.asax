<%@ Application Codebehind="Global.asax.cs" Inherits="SYSADEX.Global" Language="C#" %>
