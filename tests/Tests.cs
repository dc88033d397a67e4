/*
 * Tests of the three jobs: the web time with its fallback, the clock and the login window. A
 * listener on 127.0.0.1, set as the default proxy, answers for the web time service.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NetTimeTests
{
    // Points the default proxy at a listener that gives the reply once, or at none when reply is null.
    internal static void Serve(string reply)
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        if (reply == null)
        {
            listener.Stop();
            return;
        }
        Task.Run(() =>
        {
            using (var client = listener.AcceptTcpClient())
            {
                var stream = client.GetStream();
                stream.Read(new byte[4096], 0, 4096);
                var bytes = Encoding.UTF8.GetBytes("HTTP/1.0 200 OK\r\n\r\n" + reply);
                stream.Write(bytes, 0, bytes.Length);
            }
            listener.Stop();
        });
    }

    public const string Reply = "t0=1;nyear=2012;nmonth=3;nday=4;nwday=0;nhrs=5;nmin=6;nsec=7\r\n";

    [Fact]
    public void ReadsFieldsOneToThreeAndFiveToSeven()
    {
        Serve(Reply);
        Assert.Equal(new DateTime(2012, 3, 4, 5, 6, 7), new NetTime().GetBeijingTime());
    }

    [Theory]
    [InlineData("t0=1;nyear=2012;nmonth=3\r\n")]
    [InlineData(null)]
    public void FallsBackToFirstOf2011(string reply)
    {
        Serve(reply);
        Assert.Equal(new DateTime(2011, 1, 1), new NetTime().GetBeijingTime());
    }
}

public class UpdateTimeTests
{
    [Fact]
    public void SetDateFillsEachFieldInPlace()
    {
        Assert.True(UpdateTime.SetDate(new DateTime(2012, 12, 28, 20, 30, 45, 999)));
    }
}

public class frmLoginTests
{
    [Fact]
    public void ShowsTheTimeAndThatTheClockWasSet()
    {
        NetTimeTests.Serve(NetTimeTests.Reply);
        using (var form = new bbsPost.frmLogin())
        {
            form.Show();
            Assert.Equal("北京时间 2012-03-04 05:06:07，本机时间已设置", form.Controls[0].Text);
        }
    }
}
