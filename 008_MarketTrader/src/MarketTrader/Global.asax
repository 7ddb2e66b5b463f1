<%@ Application Language="C#" Inherits="MarketTrader.Global" %>
