<%@ Application Language="C#" Inherits="SecFile.Global" %>
