<%@ Application Language="C#" Inherits="MathLand.Global" %>
