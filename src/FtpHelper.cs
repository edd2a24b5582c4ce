/*
 * Uploads a local file over FTP under a temporary unique name, then renames it to the file's own
 * name, so the final name appears on the server only after the data has been sent. If the rename
 * fails, the temporary file is deleted and the rename's exception is rethrown.
 */
using UnityEngine;
using System;
using System.IO;
using System.Net;

/// <summary>
/// ftp 文件上传工具类
/// </summary>

public class FtpHelper {

    /// <summary>
    /// 构造上传请求
    /// </summary>
    /// <param name="URI">目标文件名</param>
    /// <param name="username">用户名</param>
    /// <param name="password">密码</param>
    /// <returns></returns>
    private static FtpWebRequest GetRequest(string URI, string username, string password) {
        FtpWebRequest result = (FtpWebRequest)WebRequest.Create(URI);
        result.Credentials = new NetworkCredential(username, password);
        // 是否要维持连接
        result.KeepAlive = false;

        return result;
    }

    /// <summary>
    /// 上传文件
    /// </summary>
    /// <param name="fileinfo">要上传的文件</param>
    /// <param name="targetDir">ftp文件夹</param>
    /// <param name="hostname">服务器地址</param>
    /// <param name="username">用户名</param>
    /// <param name="password">密码</param>
    public static void UploadFile(FileInfo fileinfo, string targetDir, string hostname, string username, string password) {
        // A blank or whitespace-only target folder makes the method return without uploading
        // anything.
        if(targetDir.Trim() == string.Empty) {
            return;
        }

        // A new GUID plus a timestamp keeps the temporary name unique across concurrent uploads to
        // the same folder.
        string filename = Guid.NewGuid() + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss") + ".txt";
        string URI = "FTP://" + hostname + "/" + targetDir + "/" + filename;
        FtpWebRequest request = GetRequest(URI, username, password);

        // 指定数据传输类型
        request.Method = WebRequestMethods.Ftp.UploadFile;

        // Ftp支持两种模式,一种是Standard,即Fport模式,一种是Passive,即Pport模式，推荐用Pport模式
        request.UseBinary = true;
        request.UsePassive = true;
        // 上传文件时通知服务器文件的大小
        request.ContentLength = fileinfo.Length;

        // 缓冲大小设置为2KB
        const int BufferSize = 2048;
        byte[] content = new byte[BufferSize];
        int dataRead;

        // 打开一个文件流 (System.IO.FileStream) 去读上传的文件
        using(FileStream fs = fileinfo.OpenRead()) {
            try {
                // 把上传的文件写入流
                using(Stream rs = request.GetRequestStream()) {
                    // The loop stops after the first read that is shorter than the buffer. A
                    // 5000-byte file goes out as 2048, 2048 and 904 bytes, and a 4096-byte file
                    // ends with an extra zero-byte read and write.
                    do {
                        dataRead = fs.Read(content, 0, BufferSize);
                        rs.Write(content, 0, dataRead);
                    } while(!(dataRead < BufferSize));
                    rs.Close();
                }

            } finally {
                fs.Close();
            }
        }

        request = null;

        // 上传后的文件名
        request = GetRequest(URI, username, password);
        // 指定执行什么命令
        request.Method = WebRequestMethods.Ftp.Rename;
        // 指定新的文件名
        request.RenameTo = fileinfo.Name;

        // The rename needs a fresh request because each FtpWebRequest carries a single command.
        try {
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
            response.Close();
        } catch {
            try {
                request = GetRequest(URI, username, password);
                request.Method = WebRequestMethods.Ftp.DeleteFile;
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                response.Close();
            } catch {
            }
            throw;
        }

        request = null; //上传完成
    }
}
