<%@ WebService Language="C#" CodeBehind="BlogService.asmx.cs" Class="Blog.BlogService" %>
