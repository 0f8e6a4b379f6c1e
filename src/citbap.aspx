<%@ Page Title="CITBAP" Language="C#" CodeFile="citbap.aspx.cs" Inherits="citbap" %>
