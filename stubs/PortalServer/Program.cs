// Stand-in for the MynaPortal API server, which cannot be had here. It answers the calls of the
// tool's API client (src/MynaAPI/AccessApplication.cs) on 127.0.0.1 from a JSON data file
// (portal.json beside this file) and keeps the changes that sign-ins, certificate updates,
// withdrawals and read messages make in memory while it runs.
//   mono PortalServer.exe PORT DATAFILE
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;

namespace PortalServer
{
    public class Server
    {
        private readonly JsonObject data;
        private readonly HttpListener listener = new HttpListener();
        private readonly HashSet<string> providerKeys = new HashSet<string>();
        private readonly Dictionary<string, JsonNode> userKeys = new Dictionary<string, JsonNode>();

        public Server(int port, string dataFile)
        {
            data = JsonNode.Parse(File.ReadAllText(dataFile)).AsObject();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static void Main(string[] args)
        {
            new Server(int.Parse(args[0]), args[1]).Start();
            Console.WriteLine("portal stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch (Exception) { return; }
                    int status = 200;
                    JsonNode reply;
                    try
                    {
                        string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                        reply = Handle(ctx.Request.HttpMethod, ctx.Request.Url.AbsolutePath.Trim('/').Split('/'),
                                       body.Length > 0 ? JsonNode.Parse(body) : new JsonObject(), ctx.Request.Headers["X-Access-Key"] ?? "");
                    }
                    catch (ApiError err)
                    {
                        status = err.Status;
                        reply = new JsonObject
                        {
                            ["title"] = err.Title,
                            ["detail"] = err.Message,
                            ["_links"] = Self(ctx.Request.Url.AbsolutePath),
                            ["errors"] = new JsonArray(new JsonObject { ["code"] = err.Code, ["message"] = err.Message })
                        };
                    }
                    byte[] bytes = Encoding.UTF8.GetBytes(reply.ToJsonString());
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentType = "application/json; charset=utf-8";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private class ApiError : Exception
        {
            public int Status;
            public string Title;
            public string Code;

            public ApiError(int status, string code, string detail) : base(detail)
            {
                Status = status;
                Code = code;
                Title = status == 401 ? "認証エラー" : status == 404 ? "対象が見つかりません" : "リクエストエラー";
            }
        }

        private JsonNode Handle(string method, string[] path, JsonNode req, string key)
        {
            string route = method + " " + path[0] + (path.Length > 2 ? "/" + path[2] : "");
            JsonObject provider = data["provider"].AsObject();
            switch (route)
            {
                case "POST auth":
                    if (Text(req, "provider_id") != Text(provider, "id"))
                    {
                        throw new ApiError(401, "AUTH001", "事業者IDが違います: " + Text(req, "provider_id"));
                    }
                    if (path[1] == "provider")
                    {
                        if (Text(req, "password") != Text(provider, "password"))
                        {
                            throw new ApiError(401, "AUTH002", "事業者認証PWが違います");
                        }
                        string providerKey = Guid.NewGuid().ToString("N");
                        providerKeys.Add(providerKey);
                        return Reply(path, providerKey, new JsonObject { ["access_key"] = providerKey });
                    }
                    return AuthenticateUser(path[1], req, provider);
            }

            if (!userKeys.TryGetValue(key, out JsonNode user))
            {
                throw new ApiError(401, "AUTH006", "アクセス鍵が無効です: " + key);
            }
            string number = Uri.UnescapeDataString(path.Length > 1 ? path[1] : "");
            switch (route)
            {
                case "GET reference-numbers":
                {
                    JsonNode set = Find(data["application_sets"], "temporary_reference_number", number);
                    bool finished = set["finished"].GetValue<bool>();
                    JsonObject reply = Reply(path, key, new JsonObject
                    {
                        ["reference_number"] = finished ? Text(set, "reference_number") : "",
                        ["finished"] = finished
                    }, ("errors", set["errors"]), ("unity_input_errors", set["unity_input_errors"]), ("unity_attachment_errors", set["unity_attachment_errors"]));
                    // エラーのある申請は、その申請のメタデータで答える
                    if (set["metadata"] != null)
                    {
                        reply["metadata"] = set["metadata"].DeepClone();
                        reply["metadata"]["access_key"] = key;
                    }
                    return reply;
                }
                case "GET applications":
                {
                    JsonNode set = FinishedSet(number);
                    JsonArray procedures = set["procedures"].DeepClone().AsArray();
                    foreach (JsonNode procedure in procedures)
                    {
                        procedure["status_name"] = Text(data["status_names"], Text(procedure, "status_code"));
                    }
                    return Reply(path, key, new JsonObject
                    {
                        ["reference_number"] = number,
                        ["transmit_datetime"] = set["transmit_datetime"]?.DeepClone(),
                        ["corporate_name"] = set["corporate_name"]?.DeepClone(),
                        ["representative"] = set["representative"]?.DeepClone(),
                        ["_embedded"] = new JsonObject { ["procedures"] = procedures }
                    });
                }
                case "GET messages":
                {
                    JsonNode message = Lookup("messages", number).DeepClone();
                    // 読まれたメッセージは、以後 新着 ではない
                    foreach (JsonNode item in data["application_sets"].AsArray().SelectMany(s => s["procedures"].AsArray())
                                                  .SelectMany(p => p["_embedded"]?["messages"]?.AsArray() ?? new JsonArray()))
                    {
                        if (Text(item, "message_id") == number)
                        {
                            item["new_arrivals"] = false;
                        }
                    }
                    return Reply(path, key, message);
                }
                case "GET documents":
                {
                    JsonArray files = Lookup("documents", number).AsArray();
                    return Reply(path, key, null, ("resultset", new JsonObject { ["count"] = files.Count }), ("results", files.DeepClone()));
                }
                case "POST applications/cancel":
                {
                    JsonNode procedure = Find(FinishedSet(number)["procedures"], "procedure_code", Text(req, "procedure_code"));
                    if (!procedure["cancel_availability"].GetValue<bool>())
                    {
                        throw new ApiError(400, "CANCEL001", "この手続は取下げ出来ません: " + Text(req, "procedure_code"));
                    }
                    procedure["status_code"] = data["cancel_status_code"].DeepClone();
                    procedure["cancel_availability"] = false;
                    procedure["cancel_cause_availability"] = false;
                    procedure["cancel_remarks"] = Text(req, "remarks");
                    procedure["cancel_procedure_transmit_datetimes"].AsArray().Add(new JsonObject { ["datetimes"] = DateTimeOffset.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") });
                    return Reply(path, key, new JsonObject { ["follow_procedures"] = new JsonArray() });
                }
            }
            throw new ApiError(404, "API001", "APIがありません: " + method + " " + string.Join("/", path));
        }

        /// <summary>
        /// 利用者認証（auth/user）と証明書更新（auth/certificate）
        /// </summary>
        private JsonNode AuthenticateUser(string kind, JsonNode req, JsonObject provider)
        {
            if (!providerKeys.Contains(Text(req, "access_key")))
            {
                throw new ApiError(401, "AUTH003", "事業者認証のアクセス鍵が無効です");
            }
            if (Text(req, "identifier") != Text(provider, "identifier"))
            {
                throw new ApiError(401, "AUTH004", "事業者認証識別子が違います");
            }
            JsonNode user = data["users"].AsArray().FirstOrDefault(u => Text(u, "phone") == Text(req, "phone") && Text(u, "mail") == Text(req, "mail")
                                                                        && (kind == "user" || Text(u, "account_id") == Text(req, "account_id")));
            if (user == null)
            {
                throw new ApiError(401, "AUTH005", "利用者が登録されていません");
            }
            // 証明書の秘密鍵を持つことを、事業者認証のアクセス鍵への署名で確かめる
            bool proved;
            try
            {
                X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(Text(req, "certificate")));
                proved = cert.GetRSAPublicKey().VerifyData(Encoding.UTF8.GetBytes(Text(req, "access_key")), Convert.FromBase64String(Text(req, "signature")),
                                                          HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
            catch (Exception)
            {
                proved = false;
            }
            if (!proved || (kind == "user" && Text(user, "certificate") != Text(req, "certificate")))
            {
                throw new ApiError(401, "AUTH007", "電子証明書が確認出来ません");
            }
            if (kind == "certificate")
            {
                user["certificate"] = Text(req, "certificate");
            }
            string userKey = Guid.NewGuid().ToString("N");
            userKeys[userKey] = user;
            return Reply(new[] { "auth", kind }, userKey, new JsonObject { ["access_key"] = userKey, ["account_id"] = Text(user, "account_id") });
        }

        private JsonNode FinishedSet(string referenceNumber)
        {
            JsonNode set = Find(data["application_sets"], "reference_number", referenceNumber);
            if (!set["finished"].GetValue<bool>())
            {
                throw new ApiError(404, "REF002", "受付番号がありません: " + referenceNumber);
            }
            return set;
        }

        private static JsonNode Find(JsonNode list, string name, string value)
        {
            return list.AsArray().FirstOrDefault(n => Text(n, name) == value)
                ?? throw new ApiError(404, "REF001", name + " がありません: " + value);
        }

        private JsonNode Lookup(string table, string id)
        {
            return data[table][id] ?? throw new ApiError(404, "REF001", table + " がありません: " + id);
        }

        private static string Text(JsonNode node, string name)
        {
            return node?[name]?.GetValue<string>() ?? "";
        }

        private static JsonObject Self(string href)
        {
            return new JsonObject { ["self"] = new JsonObject { ["href"] = href } };
        }

        private JsonObject Reply(string[] path, string key, JsonNode result, params (string, JsonNode)[] more)
        {
            JsonObject metadata = data["metadata"].DeepClone().AsObject();
            metadata["access_key"] = key;
            JsonObject reply = new JsonObject { ["metadata"] = metadata, ["_links"] = Self("/" + string.Join("/", path)) };
            if (result != null)
            {
                reply["result"] = result;
            }
            foreach ((string name, JsonNode node) in more)
            {
                reply[name] = node?.DeepClone();
            }
            return reply;
        }
    }
}
