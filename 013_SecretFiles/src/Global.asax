<%@ Application Language="C#" Inherits="Exercise3.Global" %>
