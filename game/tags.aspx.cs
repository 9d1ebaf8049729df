using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text.RegularExpressions;

public partial class game_tags : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string copyright = System.Configuration.ConfigurationManager.AppSettings["site"];
        string url = System.Configuration.ConfigurationManager.AppSettings["url"];
        string id = Request.QueryString["id"];
        if (string.IsNullOrEmpty(id))
        {
            Response.Write(" <script language=javascript>alert('网址有错！');window.window.location.href='default.aspx';</script> ");
            return;
        }
        string HTML = syvidor.Get("http://www.4899.com/tag/?tagsid=" + Uri.EscapeDataString(id) + "");
        HTML = HTML.Replace("<DIV id=footer>", "<div id=\"footer\">");

        string titlePattern = @"<title>[\s\S]*?(?=-)";
        Regex titleRegex = new Regex(titlePattern, RegexOptions.IgnoreCase);
        string title_name = titleRegex.Match(HTML).Value;
        title_name = title_name.Replace("<title>", "");

        string pattern = @"<body>[\s\S]*?(?=<div id=""footer"">)";
        Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
        HTML = regex.Match(HTML).Value + "";

        HTML = HTML.Replace("http://vip.4899.com/search.asp", "search.aspx");
        HTML = HTML.Replace("/img/", "img/");
        HTML = HTML.Replace("<a href=\"/\">", "<a href=\"default.aspx\">");

        HTML = HTML.Replace("http://4899-img.mfcdn.com:8080/", "pic.aspx?img=");


        HTML = HTML.Replace("/images/", "img/");
        HTML = HTML.Replace("/ad/top.js", "guang/top.js");
        HTML = HTML.Replace("http://vip.4899.com/search.asp", "search.aspx");
        HTML = HTML.Replace("/flash_dfl/", "bigclass.aspx?id=");
        HTML = HTML.Replace("/flash_xfl/", "smallclass.aspx?id=");
        HTML = HTML.Replace("/flash/", "play.aspx?id=");
        HTML = HTML.Replace("/newgame/", "top.aspx?id=newgame/");
        HTML = HTML.Replace("/digg/", "top.aspx?id=digg/");
        HTML = HTML.Replace("/week/", "top.aspx?id=week/");
        HTML = HTML.Replace("/topgame/", "top.aspx?id=topgame/");
        HTML = HTML.Replace("/soft/4899小游戏.url", "" + url + "");
        HTML = HTML.Replace("http://www.4899.com", "" + url + "");
        HTML = HTML.Replace("www.4899.com", "" + url + "");

        HTML = HTML.Replace("4899小游戏", "" + copyright + "");
        HTML = HTML.Replace("4899游戏心情", "" + copyright + "");
        HTML = HTML.Replace("/flash_xfl/", "smallclass.aspx?id=");
        HTML = HTML.Replace("/tag/?tagsid=", "tags.aspx?id=");
        HTML = HTML.Replace("tag/?tagsid=", "tags.aspx?id=");

        HTML = System.Text.RegularExpressions.Regex.Replace(HTML, "<div style=\"text-align:center;margin-top:60px;\">([\\s\\S]*?)</div>", "<div style=\"text-align:center;margin-top:60px;\">" + copyright + "</div>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        HTML = System.Text.RegularExpressions.Regex.Replace(HTML, "<script language='JavaScript' src=\"/yooxi_login([\\s\\S]*?)></script>", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);


        HTML = Regex.Replace(HTML, @"<script type='text/javascript'>([\s\S]*?)baidu.com/cpro/ui/cp.js'></script>", "<script language=\"JavaScript\" src=\"guang/top.js\" type=\"text/javascript\"></script>", RegexOptions.IgnoreCase);

        Label1.Text = HTML;
        this.Page.Title = title_name + "-" + copyright + "";//网页标题
    }
}
