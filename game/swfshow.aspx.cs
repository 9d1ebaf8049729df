/*
 * Writes the text syvidor.Get returns for a script URL into the response, rewriting two page paths
 * first.
 */
using System;
using System.Web;
public partial class game_swfshow : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Dropping the leading slash makes gameload.htm resolve relative to this page, and
        // full_play.htm is pointed at full_play.aspx.
        string script = syvidor.Get("http://www.games.example/swfshow.js").Replace("/gameload.htm", "gameload.htm").Replace("/full_play.htm", "full_play.aspx");
        Response.Write(script);
    }
}
