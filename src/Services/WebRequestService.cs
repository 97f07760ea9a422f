/*
 * Sends authenticated HTTP requests to the server. Each method first calls AuthorizationService to
 * check or obtain tokens, then sends AuthToken and SessionToken headers and an optional body. It
 * returns only the first line of the reply text. Errors are shown in a message box and produce an
 * empty string. The refreshed tokens are kept only in a local copy, so the caller's ResponseAuth
 * object is never replaced.
 */
using BririRio.Models;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace BririRio.Services
{
    public static class WebRequestService
    {
        public static string DoWebRequest(Settings settings, ResponseAuth authData, string strRequest, string method)
        {
            authData = AuthorizationService.Authorization(settings, authData);

            // This value stays empty if any step below throws.
            string retvalue = string.Empty;
            try
            {
                HttpWebRequest webrequest = WebRequest.Create(strRequest) as HttpWebRequest;

                webrequest.Method = method;
                webrequest.Headers.Add("AuthToken", authData.AuthToken);
                webrequest.Headers.Add("SessionToken", authData.SessionToken);
                // Both sending the body and waiting for the reply are limited to 10 seconds.
                webrequest.Timeout = 10000;
                webrequest.ContentType = "application/json; charset=utf-8";

                HttpWebResponse response = webrequest.GetResponse() as HttpWebResponse;
                Stream stream = response.GetResponseStream();
                StreamReader sr = new StreamReader(stream, Encoding.UTF8);
                // ReadLine keeps only the first line of the reply. An empty body returns null
                // rather than an empty string.
                retvalue = sr.ReadLine();
                response.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return retvalue;
        }

        public static string DoWebRequest(Settings settings, ResponseAuth authData, string strRequest, string method, WebData data)
        {
            authData = AuthorizationService.Authorization(settings, authData);

            string retvalue = string.Empty;
            try
            {
                // The WebData tree is serialized through its public properties, so the body
                // mirrors its Items, Name, Value, Data and DataArray structure.
                string jsonStr = ConvertStruct.ToJson(data);
                byte[] buf = Encoding.UTF8.GetBytes(jsonStr);

                HttpWebRequest webrequest = WebRequest.Create(strRequest) as HttpWebRequest;
                webrequest.Method = method;
                webrequest.Headers.Add("AuthToken", authData.AuthToken);
                webrequest.Headers.Add("SessionToken", authData.SessionToken);
                webrequest.Timeout = 10000;
                webrequest.ContentType = "application/json; charset=utf-8";
                // ContentLength counts UTF-8 bytes, not characters, so bodies containing non-ASCII
                // text get the correct length.
                webrequest.ContentLength = buf.Length;

                Stream RequestStream = webrequest.GetRequestStream();
                RequestStream.Write(buf, 0, buf.Length);
                RequestStream.Close();

                HttpWebResponse response = webrequest.GetResponse() as HttpWebResponse;
                Stream stream = response.GetResponseStream();
                StreamReader sr = new StreamReader(stream, Encoding.UTF8);
                retvalue = sr.ReadLine();
                response.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return retvalue;
        }

        public static string DoUploadFile(Settings settings, ResponseAuth authData, string strRequest, string method, string fileName)
        {
            authData = AuthorizationService.Authorization(settings, authData);

            string retvalue = string.Empty;
            try
            {
                FileStream FS = new FileStream(fileName, FileMode.Open);
                FileInfo FI = new FileInfo(fileName);
                // The whole file is buffered in memory before the request is opened.
                byte[] buf = new byte[FI.Length];

                FS.Read(buf, 0, (int)FI.Length);
                FS.Close();

                // Only the file's own name, URL-encoded, goes into the FileName header, never its
                // folder path. For example, "my report.docx" becomes "my+report.docx".
                fileName = HttpUtility.UrlEncode(Path.GetFileName(fileName));

                HttpWebRequest webrequest = WebRequest.Create(strRequest) as HttpWebRequest;
                webrequest.Method = method;
                webrequest.Headers.Add("AuthToken", authData.AuthToken);
                webrequest.Headers.Add("SessionToken", authData.SessionToken);
                webrequest.Headers.Add("FileName", fileName);
                webrequest.Timeout = 10000;
                webrequest.ContentType = "application/json; charset=utf-8";
                webrequest.ContentLength = buf.Length;

                // The raw file bytes are written unchanged as the request body.
                Stream RequestStream = webrequest.GetRequestStream();
                RequestStream.Write(buf, 0, buf.Length);
                RequestStream.Close();

                HttpWebResponse response = webrequest.GetResponse() as HttpWebResponse;
                Stream stream = response.GetResponseStream();
                StreamReader sr = new StreamReader(stream, Encoding.UTF8);
                retvalue = sr.ReadLine();
                response.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return retvalue;
        }

    }
}
