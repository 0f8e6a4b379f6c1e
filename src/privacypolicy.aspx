<%@ Page Title="Privacy Policy" Language="C#" CodeFile="privacypolicy.aspx.cs" Inherits="privacypolicy" %>
