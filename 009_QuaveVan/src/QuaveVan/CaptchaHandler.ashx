<%@ WebHandler Language="C#" Class="QuaveVan.CaptchaHandler" %>
