/*
 * Runs a background HTTP GET and reports its outcome through an AsyncOp, either as text or as raw
 * bytes. A GetResponse...Async call creates the request, begins it and returns a fresh AsyncOp
 * that the caller polls on IsCompleted. When the request finishes, the matching callback fills
 * Content or Buffer and sets Error to empty on success or to the exception text on failure. It
 * then marks the op complete and invokes the optional constructor callback. The request, response
 * and op sit in shared instance fields, so one instance tracks one request at a time.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

public class HttpHelper
{
    /// <summary>
    /// The worker and the caller share this result: read Error, Content or Buffer only after
    /// IsCompleted is true, and treat an empty Error as success.
    /// </summary>
    public class AsyncOp
    {
        public bool IsCompleted;
        public string Error;
        public string Content;
        public byte[] Buffer;
    }

    private HttpWebRequest request = null;
    private HttpWebResponse response = null;
    private AsyncOp op;
    private Action<AsyncOp> _callback;

    public HttpHelper(Action<AsyncOp> callback = null)
    {
        _callback = callback;
    }

    public AsyncOp GetResponseAsync(string url)
    {
        // ServicePointManager is process-wide, so this validation rule applies to every later
        // HTTPS request, not only this one.
        ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;

        request = WebRequest.Create(url) as HttpWebRequest;
        response = null;
        op = new AsyncOp();
        request.BeginGetResponse(ResponseCallback, null);

        return op;
    }

    /// <summary>
    /// Runs on a thread-pool thread rather than Unity's main thread, so the constructor callback
    /// fires there too; an exception becomes an error result instead of escaping.
    /// </summary>
    private void ResponseCallback(IAsyncResult ar)
    {
        try
        {
            if (!ar.IsCompleted)
            {
                op.Error = "HttpRequest is not completed.";
                op.IsCompleted = true;
                return;
            }

            response = request.GetResponse() as HttpWebResponse;
            if (response == null)
            {
                op.Error = "HttpResponse is null.";
                op.IsCompleted = true;
                return;
            }

            string contentEncoding = null;
            if (response.ContentType != null && response.ContentType.IndexOf("charset", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                contentEncoding = response.CharacterSet;
            }
            // A missing or empty charset in Content-Type falls back to UTF-8 for decoding the body.
            if (contentEncoding == null || contentEncoding.Length < 1)
            {
                contentEncoding = "UTF-8";
            }
            StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(contentEncoding));

            op.Error = string.Empty;
            op.Content = reader.ReadToEnd();
            op.IsCompleted = true;
        }
        catch (Exception e)
        {
            op.Error = e.ToString();
            op.Content = string.Empty;
            op.Buffer = null;
            op.IsCompleted = true;
        }
        finally
        {
            if (response != null)
            {
                response.Close();
            }
        }

        if (_callback != null)
        {
            _callback(op);
        }
    }


    public AsyncOp GetResponseBufferAsync(string url)
    {
        ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;
        request = WebRequest.Create(url) as HttpWebRequest;
        response = null;
        op = new AsyncOp();
        request.BeginGetResponse(ResponseBufferCallback, null);

        return op;
    }

    private void ResponseBufferCallback(IAsyncResult ar)
    {
        try
        {
            if (!ar.IsCompleted)
            {
                op.Error = "HttpRequest is not completed.";
                op.IsCompleted = true;
                return;
            }
            
            response = request.GetResponse() as HttpWebResponse;
            if (response == null)
            {
                op.Error = "HttpResponse is null.";
                op.IsCompleted = true;
                return;
            }

            op.Error = string.Empty;
            Stream stream = response.GetResponseStream();
            // The buffer is sized from the Content-Length header when present; otherwise the body is
            // read to its end. The loop reads until that many bytes have arrived, because one Read
            // may return fewer bytes than requested.
            if (response.ContentLength < 0)
            {
                MemoryStream memory = new MemoryStream();
                byte[] chunk = new byte[8192];
                int count;
                while ((count = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    memory.Write(chunk, 0, count);
                }
                op.Buffer = memory.ToArray();
            }
            else
            {
                op.Buffer = new byte[response.ContentLength];

                int offset = 0;
                while (offset < op.Buffer.Length)
                {
                    int read = stream.Read(op.Buffer, offset, op.Buffer.Length - offset);
                    if (read == 0)
                    {
                        throw new EndOfStreamException("Connection closed before the full content arrived.");
                    }
                    offset += read;
                }
            }

            op.IsCompleted = true;
        }
        catch (Exception e)
        {
            op.Error = e.ToString();
            op.Content = string.Empty;
            op.Buffer = null;
            op.IsCompleted = true;
        }
        finally
        {
            if (response != null)
            {
                response.Close();
            }
        }

        if (_callback != null)
        {
            _callback(op);
        }
    }


    /// <summary>
    /// Accepts a server certificate only when the platform reports no SSL policy errors.
    /// </summary>
    private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
    {
        return errors == SslPolicyErrors.None;
    }
}
