<%@ Page Title="CITSM" Language="C#" CodeFile="citsm.aspx.cs" Inherits="citsm" %>
