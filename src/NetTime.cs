/*
 * Downloads a semicolon-separated reply from a web time service, takes the year, month, day, hour,
 * minute and second from its key=value fields, and parses them into a DateTime. Any exception
 * gives a fixed default date instead, so the caller always gets a value.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

public class NetTime
{
    public DateTime GetBeijingTime()
    {

        WebResponse webreponse = null;
        WebRequest webRequest = null;
        DateTime dt;
        try
        {
            webRequest = WebRequest.Create("http://www.beijing-time.org/time.asp");
            webreponse = webRequest.GetResponse();
            string date = string.Empty;
            using (Stream stream = webreponse.GetResponseStream())
            {
                using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
                {
                    date = sr.ReadToEnd();
                }
            }
            // Field 0 is never read; fields 1 to 3 hold the date and fields 5 to 7 the clock, so
            // field 4 is skipped.
            string[] date1 = date.Split(';');    //以分号分割，取第二位，包含真是的时间
            for (int i = 0; i < date1.Length; i++)
            {
                date1[i] = date1[i].Replace("\r\n", "");
            } //替换掉；以后分割开含有的回车字符
            // Each value is the part after the first '='. A reply with fewer than eight fields, or
            // a field without '=', throws and falls through to the default date.
            string year = date1[1].Split('=')[1];
            string month = date1[2].Split('=')[1];
            string day = date1[3].Split('=')[1];
            string hour = date1[5].Split('=')[1];
            string minute = date1[6].Split('=')[1];
            string second = date1[7].Split('=')[1];
            dt = DateTime.Parse(year + "-" + month + "-" + day + " " + hour + ":" + minute + ":" + second); // 转换为标准的日期格式
        }
        catch (WebException)
        {
            dt = DateTime.Parse("2011-1-1"); //如果连接超时则默认为 2011-1-1
        }
        catch (Exception)
        {
            dt = DateTime.Parse("2011-1-1"); //其他错误也为 该时间
        }

        finally
        {
            if (webreponse != null)
                webreponse.Close();
            if (webRequest != null)
                webRequest.Abort();
        }

        return dt;
    }
}
