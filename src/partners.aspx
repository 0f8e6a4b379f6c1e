<%@ Page Title="Partners" Language="C#" CodeFile="partners.aspx.cs" Inherits="partners" %>
