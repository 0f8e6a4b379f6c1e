<%@ Page Title="CITPO" Language="C#" CodeFile="citpo.aspx.cs" Inherits="citpo" %>
