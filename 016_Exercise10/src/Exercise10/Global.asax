<%@ Application Language="C#" Inherits="Exercise10.Global" %>
