/*
 * Proxies an image from a fixed remote host, with the img query value as the path, re-encodes it
 * as JPEG into the response, and answers 404 if the fetch or decode fails.
 */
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
            // A missing or empty img falls back to this default image.
            weburl = "http://images.site.example:8080/flashlogo/2008/10/29/3.jpg";
        }
        Response.ContentType = "image/JPEG";
        try
        {
            using (WebClient wc = new WebClient())
            //读取图片
            using (System.IO.Stream stream = wc.OpenRead(weburl))
            using (System.Drawing.Image image = System.Drawing.Image.FromStream(stream))
            using (Bitmap mybitmap = new Bitmap(image))
            {
                // Copying into a Bitmap and saving as JPEG means any format the image decoder
                // reads is sent as JPEG, matching the content type set above.
                mybitmap.Save(Response.OutputStream, ImageFormat.Jpeg);
                //输出
                Response.End();
            }
        }
        catch (Exception ex) when (!(ex is System.Threading.ThreadAbortException))
        {
            // Only fetch or decode failures get here, because the filter lets through the
            // ThreadAbortException that Response.End raises after a successful write.
            Response.StatusCode = 404;

       
        }
        

        
    }
}
