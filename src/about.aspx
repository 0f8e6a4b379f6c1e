<%@ Page Title="About" Language="C#" CodeFile="about.aspx.cs" Inherits="about" %>
