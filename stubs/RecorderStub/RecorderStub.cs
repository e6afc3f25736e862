// スタブ: 録画機（Wellatia / Aileun 本体）の代替。機器そのものはこの環境にないため、
// 設定ツールが呼び出す HTTP API（製品情報、設定ダウンロード、設定アップロード、再起動要求）だけを
// 127.0.0.1 上で応答する。すべての要求に Basic 認証を求め、設定 zip は起動時に渡されたもの、
// またはその後アップロードされたものを 1 つだけ保持してそのまま返す。
// 起動: RecorderStub.exe <ポート> <ユーザー> <パスワード> <ファームウェアバージョン> [zipファイル]
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace RecorderStub
{
    public class RecorderServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string authorization;
        private readonly string firmVersion;
        private byte[] zip;

        public RecorderServer(int port, string user, string password, string firmVersion, byte[] zip)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
            this.firmVersion = firmVersion;
            this.zip = zip;
        }

        /// <summary>保持している設定 zip（未保持なら null）</summary>
        public byte[] Zip
        {
            get { return zip; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch
                {
                    return;   // Stop()
                }
                try
                {
                    answer(context.Request, context.Response);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private void answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            byte[] body = readAll(request.InputStream);
            string path = request.Url.AbsolutePath;
            Console.WriteLine("{0} {1}", request.HttpMethod, path);

            if (request.Headers["Authorization"] != authorization)
            {
                response.StatusCode = 401;
                response.AddHeader("WWW-Authenticate", "Basic realm=\"recorder\"");
                return;
            }

            if (request.HttpMethod == "POST" && path == "/api/productinfo")
            {
                if (Encoding.UTF8.GetString(body).StartsWith("data="))
                    json(response, 0, "", "{\"ProductInfo\":{\"AileFirmVersion\":\"" + firmVersion + "\"}}");
                else
                    json(response, 1, "NO DATA PARAMETER", null);
            }
            else if (request.HttpMethod == "POST" && path == "/api/config/download")
            {
                if (zip != null)
                    json(response, 0, "", "{\"RedirectUrl\":\"/download/wellatia_6.zip\"}");
                else
                    json(response, 1, "NO SETTING FILE", null);
            }
            else if (request.HttpMethod == "GET" && path == "/download/wellatia_6.zip" && zip != null)
            {
                response.ContentType = "application/zip";
                response.ContentLength64 = zip.Length;
                response.OutputStream.Write(zip, 0, zip.Length);
            }
            else if (request.HttpMethod == "POST" && path == "/api/config/upload")
            {
                byte[] file = filePart(request.ContentType, body);
                if (file != null)
                {
                    zip = file;
                    json(response, 0, "", null);
                }
                else
                {
                    json(response, 1, "NO FILE PART", null);
                }
            }
            else if (request.HttpMethod == "POST" && path == "/api/operate")
            {
                Match reqType = Regex.Match(Encoding.UTF8.GetString(body), "\"reqType\"\\s*:\\s*\"([^\"]*)\"");
                if (reqType.Groups[1].Value == "WELLATIA_CONF_UP_REBOOT")
                    json(response, 0, "", null);
                else
                    json(response, 1, "UNKNOWN REQTYPE", null);
            }
            else
            {
                response.StatusCode = 404;
            }
        }

        /// <summary>multipart/form-data の本文から name="file" の部分を取り出す（境界で自分で分割する）</summary>
        private static byte[] filePart(string contentType, byte[] body)
        {
            Match boundary = Regex.Match(contentType ?? "", "boundary=([^;]+)");
            if (!boundary.Success)
                return null;
            // Latin-1 ならバイトと文字が 1 対 1 に対応する
            Encoding latin1 = Encoding.GetEncoding(28591);
            foreach (string part in latin1.GetString(body).Split(new string[] { "--" + boundary.Groups[1].Value }, StringSplitOptions.None))
            {
                int headerEnd = part.IndexOf("\r\n\r\n");
                if (headerEnd < 0 || part.Substring(0, headerEnd).IndexOf("name=\"file\"") < 0)
                    continue;
                string content = part.Substring(headerEnd + 4);
                if (content.EndsWith("\r\n"))
                    content = content.Substring(0, content.Length - 2);
                return latin1.GetBytes(content);
            }
            return null;
        }

        private static void json(HttpListenerResponse response, int status, string message, string data)
        {
            string text = "{\"status\":" + status + ",\"message\":\"" + message + "\"" + (data != null ? ",\"data\":" + data : "") + "}";
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            response.ContentType = "application/json";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static byte[] readAll(Stream stream)
        {
            MemoryStream memory = new MemoryStream();
            stream.CopyTo(memory);
            return memory.ToArray();
        }

        public static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: RecorderStub.exe <port> <user> <password> <firmware version> [zip file]");
                Environment.Exit(2);
            }
            byte[] zip = args.Length > 4 ? File.ReadAllBytes(args[4]) : null;
            RecorderServer server = new RecorderServer(int.Parse(args[0]), args[1], args[2], args[3], zip);
            server.Start();
            Console.WriteLine("recorder stand-in on http://127.0.0.1:{0}/ (firmware {1}); Ctrl+C to stop", args[0], args[3]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
