using System.Net;

public class syvidor
{
    /// <summary>Fetches url with an HTTP GET and returns its body as text.</summary>
    public static string Get(string url)
    {
        using (WebClient wc = new WebClient())
        {
            return wc.DownloadString(url);
        }
    }
}
