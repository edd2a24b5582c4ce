// HTTP GET as text and bytes against a loopback HTTP server, and the FTP upload
// with rename against Debian's pyftpdlib server on loopback (.ci/run installs python3-pyftpdlib).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

/// <summary>
/// Each test starts its own loopback server, either the HTTP listener below or a child FTP process,
/// and shuts it down in a using block or a finally block so that no port or process outlives the
/// test.
/// </summary>
public class NetworkDownloadTests : EngineTest
{
    /// <summary>An HTTP server on loopback that serves the bytes of files by path, 404 for others.</summary>
    public class LoopbackHttp : IDisposable
    {
        /// <summary>
        /// Keys are absolute URL paths with their leading slash, as in "/list.txt". The serving
        /// thread reads this map under a lock on the map itself.
        /// </summary>
        public readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        /// <summary>When set, bodies go out chunked, without a Content-Length.</summary>
        public bool chunked;
        /// <summary>
        /// The port is fixed when the field is initialised, before the listener starts.
        /// HttpListener prefixes must end in a slash, so tests append a bare file name to this
        /// string.
        /// </summary>
        public readonly string prefix = "http://127.0.0.1:" + FreePort() + "/";
        private readonly HttpListener listener = new HttpListener();

        /// <summary>
        /// The listener must be started before the thread runs, or GetContext would fail at once.
        /// The thread is a background thread, so it cannot keep the test process alive.
        /// </summary>
        public LoopbackHttp()
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Requests are served one at a time. Once Dispose closes the listener, GetContext throws,
        /// and the catch ends the loop and the thread.
        /// </summary>
        private void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                byte[] body;
                // AbsolutePath leaves out any query string, so only the path chooses the file.
                lock (files) files.TryGetValue(ctx.Request.Url.AbsolutePath, out body);
                ctx.Response.StatusCode = body != null ? 200 : 404;
                if (body != null)
                {
                    // The field is read again for each request, so flipping it between requests
                    // changes how the next body is sent.
                    if (chunked) ctx.Response.SendChunked = true;
                    else ctx.Response.ContentLength64 = body.Length;
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                }
                // Close ends the response: it sends the body, or an empty 404 reply when no file
                // matched.
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    /// <summary>
    /// Binding to port 0 lets the OS pick a free port. Reading it and then stopping the probe
    /// releases the port for the server started next.
    /// </summary>
    public static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    /// <summary>
    /// Polls up to 500 times at 10 ms each, about five seconds. The assert then turns a hung
    /// request into a test failure instead of a hang.
    /// </summary>
    private static HttpHelper.AsyncOp Wait(HttpHelper.AsyncOp op)
    {
        for (int i = 0; i < 500 && !op.IsCompleted; i++) Thread.Sleep(10);
        Assert.True(op.IsCompleted);
        return op;
    }

    [Fact]
    public void HttpGetReturnsTextOrBytesAndReportsAMissingPage()
    {
        byte[] payload = Encoding.UTF8.GetBytes("ResVersion 7 · ok");
        using (LoopbackHttp http = new LoopbackHttp())
        {
            http.files["/list.txt"] = payload;
            HttpHelper.AsyncOp called = null;
            // The op handed to the constructor's callback must be the same one the call returned.
            // An empty Error means the request succeeded.
            HttpHelper.AsyncOp text = Wait(new HttpHelper(op => called = op).GetResponseAsync(http.prefix + "list.txt"));
            Assert.Equal(string.Empty, text.Error);
            Assert.Equal("ResVersion 7 · ok", text.Content);
            // The callback is awaited on its own rather than assumed to have run by the time
            // IsCompleted is true.
            for (int i = 0; i < 500 && called == null; i++) Thread.Sleep(10);
            Assert.Same(text, called);

            HttpHelper.AsyncOp bytes = Wait(new HttpHelper().GetResponseBufferAsync(http.prefix + "list.txt"));
            Assert.Equal(payload, bytes.Buffer);

            // For a missing path the error text carries the status code and Content stays empty.
            HttpHelper.AsyncOp missing = Wait(new HttpHelper().GetResponseAsync(http.prefix + "none.txt"));
            Assert.Contains("404", missing.Error);
            Assert.Equal(string.Empty, missing.Content);

            http.chunked = true;
            Assert.Equal(payload, Wait(new HttpHelper().GetResponseBufferAsync(http.prefix + "list.txt")).Buffer);
        }
    }

    [Fact]
    public void FtpUploadSendsUnderATemporaryNameThenRenamesOrDeletesItWhenTheRenameFails()
    {
        // A unique folder under the temp directory serves as the FTP root. The local file sits at
        // the root and the upload goes into "reports" beneath it.
        string root = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "reports"));
        string local = Path.Combine(root, "crash.log");
        // 5000 bytes from a generator seeded with 1, so the payload is the same on every run.
        byte[] content = new byte[5000];
        new Random(1).NextBytes(content);
        File.WriteAllBytes(local, content);
        int port = FreePort();
        Process ftpd = StartFtpd(port, root, "");
        try
        {
            FtpHelper.UploadFile(new FileInfo(local), "reports", "127.0.0.1:" + port, "anonymous", "");

            // Only the final name is left, so the temporary name used during the transfer has been
            // renamed away.
            Assert.Equal(new[] { Path.Combine(root, "reports", "crash.log") }, Directory.GetFiles(Path.Combine(root, "reports")));
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(root, "reports", "crash.log")));

            // A rename the server refuses (a folder holds the name) deletes the upload and throws.
            Directory.CreateDirectory(Path.Combine(root, "refused", "crash.log"));
            Assert.Throws<WebException>(() => FtpHelper.UploadFile(new FileInfo(local), "refused", "127.0.0.1:" + port, "anonymous", ""));
            // The refused folder then holds no file, only the directory that blocked the rename.
            Assert.Empty(Directory.GetFiles(Path.Combine(root, "refused")));
        }
        finally
        {
            // Waiting for the exit before deleting gives the server time to release the files it
            // served.
            ftpd.Kill();
            ftpd.WaitForExit();
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public void FtpUploadLogsInWithTheGivenUserAndPassword()
    {
        string root = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "reports"));
        string local = Path.Combine(root, "crash.log");
        File.WriteAllText(local, "crash");
        int port = FreePort();
        // The login options are appended to the argument string as is, so they need their leading
        // space.
        Process ftpd = StartFtpd(port, root, " -u reporter -P secret");
        try
        {
            FtpHelper.UploadFile(new FileInfo(local), "reports", "127.0.0.1:" + port, "reporter", "secret");

            Assert.Equal("crash", File.ReadAllText(Path.Combine(root, "reports", "crash.log")));
        }
        finally
        {
            ftpd.Kill();
            ftpd.WaitForExit();
            Directory.Delete(root, true);
        }
    }

    // Debian's pyftpdlib server, writable, serving root on loopback; returns once it accepts connections.
    static Process StartFtpd(int port, string root, string login)
    {
        // -i binds the address, -p sets the port, -w allows writes and -d sets the served
        // directory. Output is redirected so it stays off the test console.
        Process ftpd = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d " + root + login)
        {
            RedirectStandardError = true,
            RedirectStandardOutput = true,
        });
        // Tries a TCP connect up to 100 times at 50 ms intervals, about five seconds. If none
        // succeeds, it returns anyway and the upload itself fails.
        for (int i = 0; i < 100; i++)
        {
            try { new TcpClient("127.0.0.1", port).Close(); break; }
            catch (SocketException) { Thread.Sleep(50); }
        }
        return ftpd;
    }
}
