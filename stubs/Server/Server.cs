// Stand-in for the company's NORSARIX server, which can't be had here: the part of its REST API that the
// add-in calls, on http://127.0.0.1:PORT/ only. It keeps records, files and tokens in memory, seeds its
// application token and users from Seed.csv beside it, and prints one line per request and each record
// that it stores. Its own code, not the add-in's classes.
// Usage: Server.exe PORT
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace ServerStandIn
{
    public class Server
    {
        public const string UserType = "18faf3ae-03c9-4e64-b02a-95dd63e54c4d";
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        private readonly Dictionary<string, Dictionary<string, string>> sessions = new Dictionary<string, Dictionary<string, string>>();
        private long lastId;

        public readonly string ApplicationToken;
        public readonly List<Record> Records = new List<Record>();
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

        public static void Main(string[] args)
        {
            new Server(int.Parse(args[0]));
            Console.WriteLine("Listening on http://127.0.0.1:{0}/", args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public Server(int port)
        {
            var seed = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Seed.csv"))
                .Where(l => !l.StartsWith("#")).Select(l => l.Split(';')).ToList();
            ApplicationToken = seed[0][1];
            foreach (var fields in seed.Skip(2))
            {
                var user = new Record();
                for (var i = 0; i < fields.Length; i++)
                    if (seed[1][i] != "Password")
                        user.Set(seed[1][i], fields[i]);
                passwords[user.Get("UserName")] = fields[Array.IndexOf(seed[1], "Password")];
                Store(UserType, user);
            }

            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            while (true)
            {
                var context = listener.GetContext();
                lock (Records)
                    Handle(context);
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var status = 200;
            var reply = "";
            try
            {
                reply = Answer(context.Request);
            }
            catch (Refusal refusal)
            {
                status = refusal.Status;
            }
            catch (Exception)
            {
                status = 400;
            }
            Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, context.Request.Url.PathAndQuery, status);

            var bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private string Answer(HttpListenerRequest request)
        {
            var query = request.QueryString;
            var path = request.Url.AbsolutePath.Split('/').Skip(3).ToArray();
            var call = string.Join("/", path.Take(2));

            if (call == "Authorization/CheckToken")
                return Json.Serialize(Session(query["token"]));
            if (call == "Authorization/LoginWith")
            {
                string password;
                if (request.Headers["ApplicationToken"] != ApplicationToken || !passwords.TryGetValue(query["username"] ?? "", out password)
                    || password != Json.Deserialize<string>(Body(request)))
                    throw new Refusal(401);
                var userId = Records.First(r => r.Get("TypeUid") == UserType && r.Get("UserName") == query["username"]).Get("Id");
                var session = new Dictionary<string, string> { { "AuthToken", NewUid() }, { "CurrentUserId", userId }, { "SessionToken", NewUid() } };
                sessions[session["AuthToken"]] = session;
                return Json.Serialize(session);
            }

            Session(request.Headers["AuthToken"]);
            switch (call)
            {
                case "Entity/Insert":
                    return Store(path[2], ReadRecord(request)).Get("Id");
                case "Entity/Update":
                    var record = Find(path[2], path[3]);
                    foreach (var item in ReadRecord(request).Where(i => !Record.Keys.Contains(i["Name"])))
                        record.Set(item);
                    Console.WriteLine("updated {0}", Json.Serialize(record.ToWebData(null)));
                    return record.Get("Id");
                case "Entity/Load":
                case "Entity/LoadTree":
                    return Json.Serialize(Find(query["type"], query["id"]).ToWebData(query["select"]));
                case "Entity/Count":
                    return Select(query).Count().ToString();
                case "Entity/Query":
                case "Entity/QueryTree":
                    var sort = query["sort"];
                    var page = Select(query).OrderBy(r => string.IsNullOrEmpty(sort) ? null : r.Get(sort), StringComparer.Ordinal)
                        .Skip(int.Parse(query["offset"])).Take(int.Parse(query["limit"]));
                    return Json.Serialize(page.Select(r => r.ToWebData(query["select"])));
                case "Files/Upload":
                    var uid = NewUid();
                    using (var content = new MemoryStream())
                    {
                        request.InputStream.CopyTo(content);
                        Files[uid] = content.ToArray();
                    }
                    Console.WriteLine("stored file {0}: {1}, {2} bytes", uid, Uri.UnescapeDataString(request.Headers["FileName"] ?? ""), Files[uid].Length);
                    return Json.Serialize(uid);
                case "Tasks/Create":
                    var task = ReadRecord(request);
                    return Store(task.Get("TypeUid"), task).Get("Id");
            }
            throw new Refusal(404);
        }

        private Dictionary<string, string> Session(string authToken)
        {
            Dictionary<string, string> session;
            if (authToken == null || !sessions.TryGetValue(authToken, out session))
                throw new Refusal(401);
            return session;
        }

        /// <summary>The records of the query's type; an empty filter and q mean all, and no other is known here.</summary>
        private IEnumerable<Record> Select(System.Collections.Specialized.NameValueCollection query)
        {
            if (!string.IsNullOrEmpty(query["filter"]) || !string.IsNullOrEmpty(query["q"]))
                throw new Refusal(400);
            return Records.Where(r => r.Get("TypeUid") == query["type"]);
        }

        private Record Find(string type, string id)
        {
            var record = Records.FirstOrDefault(r => r.Get("TypeUid") == type && r.Get("Id") == id);
            if (record == null)
                throw new Refusal(404);
            return record;
        }

        private Record Store(string type, Record record)
        {
            record.Set("Id", (++lastId).ToString());
            record.Set("Uid", NewUid());
            record.Set("TypeUid", type);
            Records.Add(record);
            Console.WriteLine("stored {0}", Json.Serialize(record.ToWebData(null)));
            return record;
        }

        private static Record ReadRecord(HttpListenerRequest request)
        {
            var webData = Json.Deserialize<Dictionary<string, object>>(Body(request));
            var record = new Record();
            record.AddRange(((ArrayList)webData["Items"]).Cast<Dictionary<string, object>>());
            return record;
        }

        private static string Body(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        private static string NewUid()
        {
            return Guid.NewGuid().ToString();
        }

        private class Refusal : Exception
        {
            public readonly int Status;

            public Refusal(int status)
            {
                Status = status;
            }
        }
    }

    /// <summary>A stored record: its items as a WebData's JSON holds them (Data, DataArray, Name, Value).</summary>
    public class Record : List<Dictionary<string, object>>
    {
        public static readonly string[] Keys = { "Id", "Uid", "TypeUid" };

        public string Get(string name)
        {
            var item = this.FirstOrDefault(i => (string)i["Name"] == name);
            return item == null ? null : (string)item["Value"];
        }

        public void Set(string name, string value)
        {
            Set(new Dictionary<string, object> { { "Data", null }, { "DataArray", new object[0] }, { "Name", name }, { "Value", string.IsNullOrEmpty(value) ? null : value } });
        }

        public void Set(Dictionary<string, object> item)
        {
            RemoveAll(i => (string)i["Name"] == (string)item["Name"]);
            Add(item);
        }

        /// <summary>The record as WebData JSON, with only the selected items (comma-separated) besides Id, Uid and TypeUid.</summary>
        public object ToWebData(string select)
        {
            var names = select == null ? null : Keys.Concat(select.Split(','));
            return new Dictionary<string, object> { { "Items", this.Where(i => names == null || names.Contains(i["Name"])) }, { "Value", null } };
        }
    }
}
