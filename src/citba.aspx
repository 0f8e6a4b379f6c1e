<%@ Page Title="CITBA" Language="C#" CodeFile="citba.aspx.cs" Inherits="citba" %>
