<%@ Application Codebehind="Global.asax.cs" Inherits="SolviRel.MvcApplication" Language="C#" %>
