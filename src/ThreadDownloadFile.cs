/*
 * Downloads one URL with WebClient into path plus ".data", then renames that file to path if the
 * transfer succeeded. Public fields expose progress, size and error. isComplete turns true only
 * after onComplete has been called, so a poller sees the final state. An exception during setup
 * also ends the download, with its message in error.
 */
using System;
using System.Net;
using System.IO;
using LuaFramework;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// 线程下载文件
/// </summary>
public class ThreadDownloadFile
{
    private const string ext = ".data";

    public bool isComplete;
    public int progress;
    public long fileSize = -1;
    public long bytesReceived;
    public string error;
    public string url;
    public string path;
    protected MessageFunc callback;
    protected WebClient client;

    public ThreadDownloadFile(string url, string path, MessageFunc onComplete = null, MessageFunc onProgress = null)
    {
        this.url = url;
        this.path = path;
        try
        {
            Util.CreateDirectory(path);
            client = new WebClient();
            // This assignment is process-wide and replaces any earlier callback. It accepts a
            // certificate only when no SSL policy errors were reported.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; };
            client.DownloadProgressChanged += (sender, e) =>
            {
                // Fields update only when the percentage changes, so bytesReceived holds the count
                // from the last event that changed it.
                if (e.ProgressPercentage != progress)
                {
                    progress = e.ProgressPercentage;
                    fileSize = e.TotalBytesToReceive;
                    bytesReceived = e.BytesReceived;
                    if (onProgress != null)
                    {
                        MessageCenter.Call(onProgress, progress);
                    }
                }
            };
            client.DownloadFileCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    error = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    error = "Cancelled";
                }
                else if (bytesReceived != fileSize)
                {
                    // If no event ever changed the percentage, fileSize is still -1 and this check
                    // reports an error.
                    error = "bytesReceived != fileSize";
                }

                if (error == null)
                {
                    Util.RenameFile(path + ext, path);
                    // Whether the rename worked is judged by a file now existing at path.
                    if (!Util.HasFile(path))
                    {
                        error = "RenameFile error";
                    }
                }

                if (onComplete != null) MessageCenter.Call(onComplete, this);
                isComplete = true;
            };

            client.DownloadFileAsync(new Uri(url), path + ext);
        }
        catch (Exception e)
        {
            error = e.Message;
            isComplete = true;
        }
    }
}
