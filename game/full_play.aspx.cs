/*
 * Serves a page fetched from a remote site, with its host names, brand text and image folder
 * swapped for this site's configured values.
 */
using System;
using System.Web.UI;
using System.Configuration;

public partial class game_full_play : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string site = ConfigurationManager.AppSettings["site"];
        string url = ConfigurationManager.AppSettings["url"];
        // The full http host is replaced before the bare host, so each address loses its scheme
        // prefix and becomes the configured url.
        string data = syvidor.Get("http://www.games-source.example/full_play.htm").Replace("http://www.games-source.example", "" + url + "").Replace("www.games-source.example", "" + url + "").Replace("Brandname.example小游戏", "" + site + "").Replace("images/", "img/");
        Response.Write(data);
    }
}
