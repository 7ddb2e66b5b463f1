<%@ Application Language="C#" Inherits="QuaveVan.Global" %>
