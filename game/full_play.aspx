<%@ Page Language="C#" CodeFile="full_play.aspx.cs" Inherits="game_full_play" %>
