<%@ Page Title="CITSD" Language="C#" CodeFile="citsd.aspx.cs" Inherits="citsd" %>
