// Stand-in for the platform's servers (home, interface, images and cm.lorratro.example, the
// open.service.example sign-in and update.example), which can't be had here. It is used as the HTTP
// proxy (http_proxy=http://127.0.0.1:PORT), answers each address from seed.json filtered by the
// request's parameters, keeps what a POST changes while it runs, and logs every request to stdout.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace PlatformServer
{
    public static class Program
    {
        private static JObject data;
        private static readonly Dictionary<long, byte[]> photos = new Dictionary<long, byte[]>();
        private static readonly HashSet<string> onlineTokens = new HashSet<string>();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json")));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on port " + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.RawUrl);
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                    Send(context, 500, "text/plain", Encoding.UTF8.GetBytes(e.Message));
                }
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            Uri url = context.Request.Url;
            NameValueCollection q = HttpUtility.ParseQueryString(url.Query, Encoding.UTF8);
            string path = url.Host + url.AbsolutePath.ToLowerInvariant().TrimEnd('/');
            long userId = Long(q["userId"]);
            switch (path)
            {
                case "open.service.example/passport/login":
                    JObject user = Rows("users").FirstOrDefault(u => (string)u["Account"] == q["UserAccount"] && (string)u["Password"] == q["UserPwd"]);
                    Items(context, user == null ? new JObject[0] : new[] { LoginUser(user) });
                    return;
                case "open.service.example/basedata/getschoollist":
                    Items(context, Rows("schools").Where(s => (long)s["Id"] == Long(q["SchoolId"]))
                        .Select(s => new JObject { ["Province"] = s["Province"], ["City"] = s["City"], ["Area"] = s["Area"] }));
                    return;
                case "cm.lorratro.example/manage/onlinestatistics":
                    if (q["OnlineStatus"] == "1")
                    {
                        onlineTokens.Add(q["token"]);
                    }
                    Json(context, new JObject { ["st"] = 0 });
                    return;
                case "cm.lorratro.example/manage/recordappinstall":
                    Json(context, new JObject { ["st"] = 0 });
                    return;
                case "home.lorratro.example/api/getnotices":
                    List(context, Rows("notices").Where(n => (long)n["UserId"] == userId));
                    return;
                case "home.lorratro.example/api/getmyat":
                    List(context, Page(Rows("comments").Where(c => (long)c["ToUserId"] == userId), q["pageIndex"], q["pageSize"]));
                    return;
                case "home.lorratro.example/api/getinvitation":
                    List(context, Rows("invitations").Where(i => (long)i["UserId"] == userId));
                    return;
                case "home.lorratro.example/api/postacceptinvitation":
                case "home.lorratro.example/api/postrefuseinvitation":
                    JObject invitation = Rows("invitations").FirstOrDefault(i => (long)i["InvitationId"] == Long(q["invitationId"]));
                    if (invitation != null)
                    {
                        bool accept = path.EndsWith("postacceptinvitation");
                        invitation["TypeId"] = accept ? 1 : 2;
                        invitation["IsFollows"] = accept;
                    }
                    Result(context, invitation != null, "no such invitation");
                    return;
                case "home.lorratro.example/api/getmymessage":
                    List(context, Rows("messages").Where(m => (long)m["UserId"] == userId || (long)m["ToUserId"] == userId));
                    return;
                case "home.lorratro.example/api/postmessage":
                    Result(context, SendMessage(userId, Long(q["ToUserIds"]), q["Body"]), "no such user");
                    return;
                case "home.lorratro.example/api/getactivity":
                    long typeId = Long(q["typeId"]);
                    List(context, Page(Rows("activities").Where(a => typeId == 0 || (long)a["TypeId"] == typeId), q["pageIndex"], q["pageSize"]));
                    return;
                case "home.lorratro.example/api/getfollowgroups":
                    List(context, Rows("followGroups").Where(g => (long)g["OwnerId"] == userId));
                    return;
                case "home.lorratro.example/api/getfollows":
                    List(context, Page(Rows("follows").Where(f => (long)f["UserId"] == userId
                        && (string.IsNullOrEmpty(q["groupId"]) || (long?)f["GroupId"] == Long(q["groupId"]))), q["pageIndex"], q["pageSize"])
                        .Select(f => Followed(userId, User((long)f["FollowedUserId"]))));
                    return;
                case "home.lorratro.example/api/getuserbyid":
                    JObject profile = User(userId);
                    if (profile == null)
                    {
                        Result(context, false, "no such user");
                        return;
                    }
                    Json(context, new JObject { ["st"] = 0, ["msg"] = new JObject { ["list"] = Profile(profile) } });
                    return;
                case "home.lorratro.example/api/postuserprofile":
                    JObject edited = User(userId);
                    if (edited != null)
                    {
                        edited["Sex"] = Long(q["Gender"]);
                        edited["Birthday"] = DateTime.Parse(q["Birthday"]);
                        edited["Introduction"] = q["Introduction"];
                    }
                    Result(context, edited != null, "no such user");
                    return;
                case "home.lorratro.example/api/postuserphoto":
                    byte[] photo = UploadedFile(context.Request);
                    bool saved = User(userId) != null && photo != null;
                    if (saved)
                    {
                        photos[userId] = photo;
                    }
                    Result(context, saved, "no such user or no file");
                    return;
                case "interface.lorratro.example/comarchive/getcomarchive":
                    long schoolId = Long(q["schoolid"]);
                    string schoolUrl = Rows("schools").Where(s => (long)s["Id"] == schoolId).Select(s => (string)s["SchoolUrl"]).FirstOrDefault();
                    var archives = Page(Rows("announcements").Where(a => (long)a["schoolid"] == schoolId), q["currpage"], q["pagesize"]).Select(a =>
                        new JObject { ["archiveid"] = a["archiveid"], ["Archivetitle"] = a["Archivetitle"], ["createtime"] = a["createtime"],
                            ["userid"] = a["userid"], ["username"] = a["username"], ["schoolurl"] = schoolUrl });
                    Json(context, new JObject { ["st"] = 0, ["msg"] = new JArray(archives) });
                    return;
                case "update.example/updateversion.xml":
                    string apps = string.Concat(Rows("apps").Select(a => "<App><Id>" + a["Id"] + "</Id><Name>" + a["Name"] + "</Name><Version>" + a["Version"] + "</Version></App>"));
                    Send(context, 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><Update><AppList>" + apps + "</AppList></Update>"));
                    return;
            }
            if (url.Host == "images.lorratro.example" && path.StartsWith(url.Host + "/avatars/"))
            {
                byte[] image;
                if (photos.TryGetValue(Long(Path.GetFileNameWithoutExtension(url.AbsolutePath)), out image))
                {
                    Send(context, 200, "image/jpeg", image);
                    return;
                }
                // a PNG: Mono's PictureBox does not show a JPEG that it loads from an address
                Send(context, 200, "image/png", Placeholder());
                return;
            }
            Send(context, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
        }

        private static IEnumerable<JObject> Rows(string table)
        {
            return data[table].Cast<JObject>();
        }

        private static JObject User(long id)
        {
            return Rows("users").FirstOrDefault(u => (long)u["Id"] == id);
        }

        private static JObject School(JObject user)
        {
            return Rows("schools").First(s => (long)s["Id"] == (long)user["SchoolId"]);
        }

        private static long Long(string value)
        {
            long result;
            return long.TryParse(value, out result) ? result : 0;
        }

        private static IEnumerable<JObject> Page(IEnumerable<JObject> rows, string pageIndex, string pageSize)
        {
            int size = (int)Long(pageSize);
            int index = Math.Max(1, (int)Long(pageIndex));
            var ordered = rows.OrderByDescending(r => (DateTime?)(r["DateTime"] ?? r["createtime"]));
            return size > 0 ? ordered.Skip((index - 1) * size).Take(size) : ordered;
        }

        private static JObject LoginUser(JObject user)
        {
            string token = Guid.NewGuid().ToString("N");
            user["Token"] = token;
            return new JObject
            {
                ["SchoolId"] = user["SchoolId"], ["SchoolName"] = School(user)["SchoolName"], ["ClassId"] = user["ClassId"],
                ["Token"] = token, ["Id"] = user["Id"], ["Integral"] = 10 * Rows("activities").Count(a => (long)a["UserId"] == (long)user["Id"]),
                ["UserName"] = user["UserName"], ["UserRole"] = user["Role"], ["UserFace"] = "http://images.lorratro.example/Avatars/" + user["Id"] + ".jpg",
                ["AccountCreateTime"] = user["AccountCreateTime"]
            };
        }

        private static JObject Followed(long userId, JObject user)
        {
            long id = (long)user["Id"];
            return new JObject
            {
                ["UserId"] = id, ["UserName"] = user["UserName"], ["Introduction"] = user["Introduction"], ["Sex"] = user["Sex"],
                ["FollowsCount"] = Rows("follows").Count(f => (long)f["FollowedUserId"] == id),
                ["Roles"] = user["Role"], ["Schools"] = School(user)["SchoolName"],
                ["IsFollowed"] = Rows("follows").Any(f => (long)f["UserId"] == id && (long)f["FollowedUserId"] == userId),
                ["IsOnline"] = user["Token"] != null && onlineTokens.Contains((string)user["Token"])
            };
        }

        private static JObject Profile(JObject user)
        {
            JObject school = School(user);
            return new JObject
            {
                ["UserId"] = user["Id"], ["NickName"] = user["UserName"], ["TrueName"] = user["TrueName"], ["Sex"] = user["Sex"],
                ["Birthday"] = user["Birthday"], ["Introduction"] = user["Introduction"], ["School"] = school["SchoolName"],
                ["NowAreaCode"] = school["Province"] + " " + school["City"] + " " + school["Area"]
            };
        }

        private static bool SendMessage(long userId, long toUserId, string body)
        {
            JObject from = User(userId), to = User(toUserId);
            if (from == null || to == null || string.IsNullOrEmpty(body))
            {
                return false;
            }
            var messages = (JArray)data["messages"];
            JObject session = Rows("messages").FirstOrDefault(m => ((long)m["UserId"] == userId && (long)m["ToUserId"] == toUserId)
                || ((long)m["UserId"] == toUserId && (long)m["ToUserId"] == userId));
            messages.Add(new JObject
            {
                ["MessagesId"] = Rows("messages").Max(m => (long)m["MessagesId"]) + 1,
                ["SessionId"] = session != null ? (long)session["SessionId"] : Rows("messages").Max(m => (long)m["SessionId"]) + 1,
                ["UserId"] = userId, ["UserName"] = from["UserName"], ["ToUserId"] = toUserId, ["ToUserName"] = to["UserName"],
                ["Body"] = body, ["DateTime"] = DateTime.Now
            });
            return true;
        }

        private static byte[] UploadedFile(HttpListenerRequest request)
        {
            string contentType = request.ContentType ?? "";
            int at = contentType.IndexOf("boundary=", StringComparison.Ordinal);
            if (at < 0)
            {
                return null;
            }
            byte[] body;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(body);
            string boundary = "--" + contentType.Substring(at + 9).Trim('"');
            int part = text.IndexOf("filename=", StringComparison.Ordinal);
            int start = part < 0 ? -1 : text.IndexOf("\r\n\r\n", part, StringComparison.Ordinal);
            int end = start < 0 ? -1 : text.IndexOf("\r\n" + boundary, start, StringComparison.Ordinal);
            if (end < 0)
            {
                return null;
            }
            start += 4;
            return body.Skip(start).Take(end - start).ToArray();
        }

        private static byte[] Placeholder()
        {
            using (var bitmap = new Bitmap(80, 80))
            using (var memory = new MemoryStream())
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.LightGray);
                }
                bitmap.Save(memory, ImageFormat.Png);
                return memory.ToArray();
            }
        }

        private static void Items(HttpListenerContext context, IEnumerable<JObject> items)
        {
            Json(context, new JObject { ["Items"] = new JArray(items) });
        }

        private static void List(HttpListenerContext context, IEnumerable<JObject> list)
        {
            Json(context, new JObject { ["st"] = 0, ["msg"] = new JObject { ["list"] = new JArray(list) } });
        }

        private static void Result(HttpListenerContext context, bool ok, string error)
        {
            Json(context, ok ? new JObject { ["st"] = 0, ["msg"] = "ok" } : new JObject { ["st"] = 1, ["msg"] = error });
        }

        private static void Json(HttpListenerContext context, JObject json)
        {
            Send(context, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(json.ToString()));
        }

        private static void Send(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
