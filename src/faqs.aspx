<%@ Page Title="FAQs" Language="C#" CodeFile="faqs.aspx.cs" Inherits="faqs" %>
