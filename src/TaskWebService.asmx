<%@ WebService Language="C#" CodeBehind="TaskWebService.asmx.cs" Class="IMAGINaryWebService.TaskWebService" %>
