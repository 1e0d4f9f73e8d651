using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace SealServiceStub
{
    /*
     * 替身服务（stand-in）：远程电子签开放平台印章接口（v3）的本地替身，供本机运行和测试使用，不是真实服务。
     * 校验 AppId、Content-MD5 与签名，印章和授权只保存在内存中。
     * 用法：SealServiceStub.exe PREFIX APPID SECRET，PREFIX 如 http://127.0.0.1:8200/
     */
    public class SealService
    {
        // 印章：请求体的字段，加上 sealId 和 defaultSealFlag；所有者为其 psnId 或 orgId
        public readonly List<JObject> Seals = new List<JObject>();
        // 跨企业授权：请求体的字段（orgId 为授权企业），加上 authId
        public readonly List<JObject> Authorizations = new List<JObject>();

        private readonly String prefix, appId, secret;
        private readonly HttpListener listener = new HttpListener();

        public SealService(String prefix, String appId, String secret)
        {
            this.prefix = prefix;
            this.appId = appId;
            this.secret = secret;
            listener.Prefixes.Add(prefix);
        }

        static void Main(string[] args)
        {
            new SealService(args[0], args[1], args[2]).Start();
            Console.WriteLine("SealServiceStub listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    Serve(context);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private class StubError : Exception
        {
            public readonly int Code;
            public StubError(int code, String message) : base(message) { Code = code; }
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            int code = 0;
            String message = "成功";
            JToken data = null;
            try
            {
                String body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                NameValueCollection query = request.QueryString;
                String path = request.Url.AbsolutePath;
                String pathAndQuery = query.Count == 0 ? path
                    : path + "?" + String.Join("&", query.AllKeys.OrderBy(k => k, StringComparer.Ordinal).Select(k => k + "=" + query[k]));
                Authenticate(request, body, pathAndQuery);
                JObject json = body == "" ? new JObject() : JObject.Parse(body);
                Func<String, String> need = name =>
                {
                    String value = json[name] != null ? json[name].ToString() : query[name];
                    if (String.IsNullOrEmpty(value)) throw new StubError(400, "缺少参数 " + name);
                    return value;
                };
                data = Handle(request.HttpMethod + " " + path, json, need);
            }
            catch (StubError e)
            {
                code = e.Code;
                message = e.Message;
            }
            catch (Newtonsoft.Json.JsonException e)
            {
                code = 400;
                message = "请求体不是有效的 JSON：" + e.Message;
            }
            byte[] reply = Encoding.UTF8.GetBytes(new JObject { ["code"] = code, ["message"] = message, ["data"] = data }.ToString(Newtonsoft.Json.Formatting.None));
            context.Response.StatusCode = code == 0 ? 200 : code;
            context.Response.ContentType = "application/json; charset=UTF-8";
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        private void Authenticate(HttpListenerRequest request, String body, String pathAndQuery)
        {
            if (request.Headers["X-Open-App-Id"] != appId) throw new StubError(401, "AppId 不正确");
            String contentMD5 = Convert.ToBase64String(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(body)));
            if (request.Headers["Content-MD5"] != contentMD5) throw new StubError(401, "Content-MD5 与请求体不符");
            String stringToSign = request.HttpMethod + "\n" + request.Headers["Accept"] + "\n" + contentMD5 + "\n" + request.Headers["Content-Type"] + "\n" + pathAndQuery;
            String signature = Convert.ToBase64String(new HMACSHA256(Encoding.UTF8.GetBytes(secret)).ComputeHash(Encoding.UTF8.GetBytes(stringToSign)));
            if (request.Headers["X-Open-Signature"] != signature) throw new StubError(401, "签名校验失败");
        }

        private JToken Handle(String route, JObject json, Func<String, String> need)
        {
            switch (route)
            {
                case "POST /v3/seals/psn-seals/create-by-template": return CreateSeal(json, need, "psnId", "sealName");
                case "POST /v3/seals/psn-seals/create-by-image": return CreateSeal(json, need, "psnId", "sealImageFileKey");
                case "POST /v3/seals/org-seals/create-by-template": return CreateSeal(json, need, "orgId", "sealName");
                case "POST /v3/seals/org-seals/create-by-image": return CreateSeal(json, need, "orgId", "sealImageFileKey");
                case "GET /v3/seals/psn-seal-list":
                    String psnId = need("psnId");
                    return Page(Seals.Where(s => (String)s["psnId"] == psnId), need);
                case "GET /v3/seals/org-own-seal-list":
                    String orgId = need("orgId");
                    String[] bizTypes = need("sealBizTypes").Split(',');
                    return Page(Seals.Where(s => (String)s["orgId"] == orgId && bizTypes.Contains((String)s["sealBizType"])), need);
                case "GET /v3/seals/org-authorized-seal-list":
                    need("orgId");
                    String authorizerOrgId = need("authorizerOrgId");
                    return Page(Authorizations.Where(a => (String)a["orgId"] == authorizerOrgId), need);
                case "POST /v3/seals/psn-seals/set-default-seal":
                    JObject seal = FindSeal(need, "psnId");
                    foreach (JObject s in Seals.Where(s => (String)s["psnId"] == (String)seal["psnId"])) s["defaultSealFlag"] = s == seal;
                    return null;
                case "DELETE /v3/seals/psn-seal":
                    Seals.Remove(FindSeal(need, "psnId"));
                    return null;
                case "DELETE /v3/seals/org-seal":
                    Seals.Remove(FindSeal(need, "orgId"));
                    return null;
                case "POST /v3/seals/psn-seal-create-url":
                    return new JObject { ["url"] = prefix + "seal-create?psnId=" + need("psnId") };
                case "POST /v3/seals/org-seals/external-auth":
                    FindSeal(need, "orgId");
                    need("authorizedOrgInfo");
                    need("effectiveTime");
                    need("expireTime");
                    JObject authorization = (JObject)json.DeepClone();
                    authorization["authId"] = Guid.NewGuid().ToString();
                    Authorizations.Add(authorization);
                    return new JObject { ["authorizationSignUrl"] = prefix + "auth-sign?authId=" + authorization["authId"] };
                case "POST /v3/seals/org-seals/auth-delete":
                    if (need("deleteType") != "sealIds") throw new StubError(400, "不支持的 deleteType：" + need("deleteType"));
                    String authOrgId = need("orgId");
                    need("sealIds");
                    String[] sealIds = json["sealIds"].Select(t => (String)t).ToArray();
                    Authorizations.RemoveAll(a => (String)a["orgId"] == authOrgId && sealIds.Contains((String)a["sealId"]));
                    return null;
                default:
                    throw new StubError(404, "接口不存在：" + route);
            }
        }

        private JToken CreateSeal(JObject json, Func<String, String> need, String ownerKey, String requiredField)
        {
            need(ownerKey);
            need(requiredField);
            JObject seal = (JObject)json.DeepClone();
            seal["sealId"] = Guid.NewGuid().ToString();
            seal["defaultSealFlag"] = false;
            Seals.Add(seal);
            return new JObject { ["sealId"] = seal["sealId"] };
        }

        private JObject FindSeal(Func<String, String> need, String ownerKey)
        {
            String ownerId = need(ownerKey), sealId = need("sealId");
            JObject seal = Seals.FirstOrDefault(s => (String)s[ownerKey] == ownerId && (String)s["sealId"] == sealId);
            if (seal == null) throw new StubError(404, "印章不存在：" + sealId);
            return seal;
        }

        private JObject Page(IEnumerable<JObject> items, Func<String, String> need)
        {
            int pageNum, pageSize;
            if (!int.TryParse(need("pageNum"), out pageNum) || !int.TryParse(need("pageSize"), out pageSize) || pageNum < 1 || pageSize < 1)
                throw new StubError(400, "pageNum 和 pageSize 须为正整数");
            List<JObject> all = items.ToList();
            return new JObject { ["total"] = all.Count, ["seals"] = new JArray(all.Skip((pageNum - 1) * pageSize).Take(pageSize)) };
        }
    }
}
