/*
 * Gets authentication tokens from the server. It first asks the server to check the current
 * AuthToken, and logs in with the username and password only if that request fails. In both cases
 * the JSON reply is parsed into a ResponseAuth. Callers pass that object back in on later calls,
 * so a token that is still valid skips the login.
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
    public static class AuthorizationService
    {
        public static ResponseAuth Authorization(string hostNorsarix, string applicationToken, string login, string password, ResponseAuth authData)
        {
            // A null authData becomes empty strings, so the URL and headers below never receive
            // null. An empty token is still sent to CheckToken.
            if (authData == null) authData = new ResponseAuth() { AuthToken = "", CurrentUserId = "", SessionToken = "" };

            // The host is joined directly to "API/", so it must end with a slash; Settings.Read
            // adds one. The token goes into the query string without URL encoding.
            HttpWebRequest webrequest = WebRequest.Create(String.Format("{0}API/REST/Authorization/CheckToken?token={1}", hostNorsarix, authData.AuthToken)) as HttpWebRequest;
            webrequest.Method = "GET";
            webrequest.Timeout = 10000;
            webrequest.ContentType = "application/json; charset=utf-8";

            // Any failure here leads to a fresh login, including an error status for a rejected
            // token, which GetResponse raises as an exception.
            try
            {
                HttpWebResponse response = webrequest.GetResponse() as HttpWebResponse;
                Stream stream = response.GetResponseStream();
                StreamReader sr = new StreamReader(stream, Encoding.UTF8);
                string jsonStr = sr.ReadToEnd();
                response.Close();
                authData = (ResponseAuth)ConvertStruct.ToObject(jsonStr, typeof(ResponseAuth));
            }
            catch (Exception)
            {
                try
                {
                    webrequest = WebRequest.Create(String.Format("{0}API/REST/Authorization/LoginWith?username={1}", hostNorsarix, HttpUtility.UrlEncode(login))) as HttpWebRequest;
                    webrequest.Headers.Add("ApplicationToken", applicationToken);
                    // The previous SessionToken travels with the login request; on the first call
                    // it is empty.
                    webrequest.Headers.Add("SessionToken", authData.SessionToken);
                    webrequest.Method = "POST";
                    webrequest.Timeout = 10000;
                    webrequest.ContentType = "application/json; charset=utf-8";

                    // The password is serialized as a JSON string and sent as the body. A null
                    // password becomes "" and is sent as an empty JSON string.
                    byte[] buf = Encoding.UTF8.GetBytes(ConvertStruct.ToJson(password ?? ""));
                    webrequest.ContentLength = buf.Length;
                    Stream RequestStream = webrequest.GetRequestStream();
                    RequestStream.Write(buf, 0, buf.Length);
                    RequestStream.Close();

                    WebResponse resp = webrequest.GetResponse() as HttpWebResponse;
                    Stream stream = resp.GetResponseStream();
                    StreamReader sr = new StreamReader(stream, Encoding.UTF8);
                    string jsonStr = sr.ReadToEnd();
                    resp.Close();
                    authData = (ResponseAuth)ConvertStruct.ToObject(jsonStr, typeof(ResponseAuth));

                }
                catch
                {
                    // When the login also fails, the user sees this message and the method returns
                    // authData as it came in, with the old tokens or the empty defaults.
                    MessageBox.Show("Авторизация на сервере NORSARIX не пройдена");
                }
            }

            return authData;
        }

        public static ResponseAuth Authorization(Settings settings, ResponseAuth authData)
        {
            // Returns null without contacting the server when any of the four settings is empty.
            if (!settings.IsValid) return null;
            return Authorization(settings.norsarixHost, settings.applicationToken, settings.login, settings.password, authData);
        }
    }
}
