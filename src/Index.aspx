<%@ Page Title="Home" Language="C#" CodeFile="Index.aspx.cs" Inherits="Index" %>
