/*
 * Downloads one URL into memory, raising ProgressCallback after each chunk read with the running
 * byte count and the response's ContentLength, then CompleteCallback with either the bytes and a
 * null error or null and the exception. Download reads DownloadUrl and ProxyCredentials when it
 * builds the request, so both must be set before it is called.
 */
using System;
using System.Threading;
using System.Net;
using System.IO;

namespace Utils.Web
{
    public class DownloadThread
    {
        private ICredentials _ProxyCredentials;
        public string _downloadUrl;

        public event DownloadCompleteHandler CompleteCallback;
        public event DownloadProgressHandler ProgressCallback;

        public string DownloadUrl
        {
            get
            {
                return _downloadUrl;
            }
            set
            {
                _downloadUrl = value;
            }
        }

        public void Download()
        {
            try
            {
                int bytesProcessed = 0;
                byte[] downloadedData;
                HttpWebRequest request = (HttpWebRequest)System.Net.HttpWebRequest.Create(_downloadUrl);
                HttpWebResponse response = null;

                // Credentials are set only when both a credential and a request proxy exist.
                if (_ProxyCredentials != null && request.Proxy != null)
                    request.Proxy.Credentials = _ProxyCredentials;

                response = (HttpWebResponse)request.GetResponse();
                MemoryStream localStream = new MemoryStream();
                try
                {
                    Stream remoteStream = response.GetResponseStream();

                    int bytesRead;
                    while (true)
                    {
                        // Chunks are at most 255 bytes, so a 1000-byte body raises
                        // ProgressCallback at least four times: 255, 510, 765, 1000.
                        downloadedData = new byte[255];

                        bytesRead = remoteStream.Read(downloadedData, 0, downloadedData.Length);

                        if (bytesRead == 0)
                            break;

                        localStream.Write(downloadedData, 0, bytesRead);

                        bytesProcessed += bytesRead;

                        // The total passed is ContentLength cast to int, which is -1 when the
                        // server sends no length.
                        if (ProgressCallback != null)
                            ProgressCallback(bytesProcessed, (int)response.ContentLength);
                    }
                }
                finally
                {
                    // Closing sits in finally so that a read or handler error still releases the
                    // response before it reaches the catch blocks below.
                    response.Close();
                }

                if (CompleteCallback != null)
                    CompleteCallback(localStream.ToArray(), null);
            }
            catch (ThreadInterruptedException)
            {
                // Interrupting the thread running Download reports a CancelException instead of
                // the interrupt itself.
                if (CompleteCallback != null)
                    CompleteCallback(null, new CancelException());
            }
            catch (Exception e)
            {
                if (CompleteCallback != null)
                    CompleteCallback(null, e);
            }
        }

        /// <summary>
        /// Gets or sets the credentials that should be used for the proxy authentication
        /// </summary>
        public ICredentials ProxyCredentials
        {
            get
            {
                return _ProxyCredentials;
            }
            set
            {
                _ProxyCredentials = value;
            }
        }
    }
}
