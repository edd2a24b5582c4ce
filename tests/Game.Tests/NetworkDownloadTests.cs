// Network job N6: HTTP GET as text and bytes against a loopback HTTP server, and the FTP upload
// with rename against Debian's pyftpdlib server on loopback (.ci/run installs python3-pyftpdlib).
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

public class NetworkDownloadTests : EngineTest
{
    private static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    private static HttpHelper.AsyncOp Wait(HttpHelper.AsyncOp op)
    {
        for (int i = 0; i < 500 && !op.IsCompleted; i++) Thread.Sleep(10);
        Assert.True(op.IsCompleted);
        return op;
    }

    [Fact]
    public void HttpGetReturnsTextOrBytesAndReportsAMissingPage()
    {
        string prefix = "http://127.0.0.1:" + FreePort() + "/";
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        byte[] payload = Encoding.UTF8.GetBytes("ResVersion 7 · ok");
        Thread serve = new Thread(() =>
        {
            for (int i = 0; i < 3; i++)
            {
                HttpListenerContext ctx = listener.GetContext();
                ctx.Response.StatusCode = ctx.Request.Url.AbsolutePath == "/list.txt" ? 200 : 404;
                if (ctx.Response.StatusCode == 200)
                {
                    ctx.Response.ContentLength64 = payload.Length;
                    ctx.Response.OutputStream.Write(payload, 0, payload.Length);
                }
                ctx.Response.Close();
            }
        });
        serve.Start();
        try
        {
            HttpHelper.AsyncOp called = null;
            HttpHelper.AsyncOp text = Wait(new HttpHelper(op => called = op).GetResponseAsync(prefix + "list.txt"));
            Assert.Equal(string.Empty, text.Error);
            Assert.Equal("ResVersion 7 · ok", text.Content);
            Assert.Same(text, called);

            HttpHelper.AsyncOp bytes = Wait(new HttpHelper().GetResponseBufferAsync(prefix + "list.txt"));
            Assert.Equal(payload, bytes.Buffer);

            HttpHelper.AsyncOp missing = Wait(new HttpHelper().GetResponseAsync(prefix + "none.txt"));
            Assert.Contains("404", missing.Error);
            Assert.Equal(string.Empty, missing.Content);
        }
        finally
        {
            serve.Join(5000);
            listener.Close();
        }
    }

    [Fact]
    public void FtpUploadSendsUnderATemporaryNameThenRenamesToTheFilesName()
    {
        string root = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "reports"));
        string local = Path.Combine(root, "crash.log");
        byte[] content = new byte[5000];
        new Random(1).NextBytes(content);
        File.WriteAllBytes(local, content);
        int port = FreePort();
        Process ftpd = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d " + root)
        {
            RedirectStandardError = true,
            RedirectStandardOutput = true,
        });
        try
        {
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { Thread.Sleep(50); }
            }

            FtpHelper.UploadFile(new FileInfo(local), "reports", "127.0.0.1:" + port, "anonymous", "");

            Assert.Equal(new[] { Path.Combine(root, "reports", "crash.log") }, Directory.GetFiles(Path.Combine(root, "reports")));
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(root, "reports", "crash.log")));
        }
        finally
        {
            ftpd.Kill();
            ftpd.WaitForExit();
            Directory.Delete(root, true);
        }
    }
}
