<%@ Application Language="C#" Inherits="TextLand.Global" %>
