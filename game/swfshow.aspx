<%@ Page Language="C#" CodeFile="swfshow.aspx.cs" Inherits="game_swfshow" %>
