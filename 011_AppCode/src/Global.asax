<%@ Application Language="C#" Inherits="Sweep4Mines.Global" %>
