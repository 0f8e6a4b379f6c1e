<%@ Page Title="Benefits" Language="C#" CodeFile="benefits.aspx.cs" Inherits="benefits" %>
