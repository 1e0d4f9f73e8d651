/*
 * Signs and sends one synchronous request to the platform. SignAndBuildSignAndJsonHeader must get
 * the same body, type (verb) and method (path plus any query) that DoCommHttp later sends, because
 * Content-MD5 and the signature cover them. DoCommHttp copies those headers onto the request,
 * writes the body and reads back the reply text, the body of an error reply included.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace EsignSaasApi.Core
{
    /*
     * 请求签名与发送
     * 
     */
    public static class HttpHelper
    {
        /**
         * 生成签名请求头：签名串为 请求方式、Accept、Content-MD5、Content-Type、路径及参数，以换行连接，
         * 用 App_Secret 做 HMAC-SHA256 后 Base64
         */
        public static Dictionary<string, string> SignAndBuildSignAndJsonHeader(String appId, String secret, String body, String type, String method)
        {
            String accept = "*/*";
            String contentType = "application/json; charset=UTF-8";
            // The body must not be null; an empty string still gets the digest of zero bytes.
            String contentMD5 = Convert.ToBase64String(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(body)));
            // Method is the path plus its query, so a change to either changes the signature.
            String stringToSign = type + "\n" + accept + "\n" + contentMD5 + "\n" + contentType + "\n" + method;
            String signature = Convert.ToBase64String(new HMACSHA256(Encoding.UTF8.GetBytes(secret)).ComputeHash(Encoding.UTF8.GetBytes(stringToSign)));

            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("Accept", accept);
            headers.Add("Content-Type", contentType);
            headers.Add("Content-MD5", contentMD5);
            headers.Add("X-Open-App-Id", appId);
            headers.Add("X-Open-Signature", signature);
            return headers;
        }

        /**
         * 同步发送请求，返回响应体（出错的响应也返回其响应体）；没有收到响应时 RespData 为 null
         */
        public static HttpRespResult DoCommHttp(String host, String method, String type, String body, Dictionary<string, string> headers)
        {
            HttpRespResult httpRespResult = new HttpRespResult();
            try
            {
                // The host and method are joined as they are, so the host must have no trailing
                // slash when method starts with one.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(host + method);
                request.Method = type;
                foreach (KeyValuePair<string, string> header in headers)
                {
                    // Accept and Content-Type are restricted headers on HttpWebRequest and would
                    // throw if set through the Headers collection.
                    if (header.Key == "Accept") request.Accept = header.Value;
                    else if (header.Key == "Content-Type") request.ContentType = header.Value;
                    else request.Headers[header.Key] = header.Value;
                }
                // A body is written only when present, since a GET request stream cannot be
                // opened.
                if (!String.IsNullOrEmpty(body))
                {
                    byte[] data = Encoding.UTF8.GetBytes(body);
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }
                WebResponse response;
                try
                {
                    response = request.GetResponse();
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    response = ex.Response;
                }
                using (response)
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    httpRespResult.RespData = reader.ReadToEnd();
                }
            }
            catch (WebException)
            {
            }
            // When no response arrived, RespData is still null.
            return httpRespResult;
        }
    }
}
