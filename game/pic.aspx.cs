using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Net;
using System.Drawing;
using System.Drawing.Imaging;

public partial class game_pic : System.Web.UI.Page
{
 
    protected void Page_Load(object sender, EventArgs e)
    {

        string weburl=Request.Url.ToString();
        string imgUrl = Request.QueryString["img"];
        if (!string.IsNullOrEmpty(imgUrl))
        {
            weburl = "http://images.site.example:8080/" + imgUrl + "";

        }
        else 
        {
            weburl = "http://images.site.example:8080/flashlogo/2008/10/29/3.jpg";
        }
        Response.ContentType = "image/JPEG";
        try
        {
            WebClient wc = new WebClient();
            //读取图片
            Bitmap mybitmap = new Bitmap(System.Drawing.Image.FromStream(new System.IO.MemoryStream(wc.DownloadData(weburl))));
            mybitmap.Save(Response.OutputStream, ImageFormat.Jpeg);
            //输出
            Response.End();
            mybitmap.Dispose();
            wc.Dispose();
        }
        catch 
        {

       
        }
        

        
    }
}
