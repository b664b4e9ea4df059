<%@ WebService Language="C#" Class="MelnoVex.MelnoVex" %>
