<%@ Application Language="C#" Inherits="Exercise2.Global" %>
