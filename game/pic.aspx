<%@ Page Language="C#" CodeFile="pic.aspx.cs" Inherits="game_pic" %>
