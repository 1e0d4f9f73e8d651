/*
 * Reply text from DoCommHttp, null when no response was received.
 */
using System;

namespace EsignSaasApi.Core
{
    /*
     * 请求结果：响应体，没有收到响应时为 null
     * 
     */
    public class HttpRespResult
    {
        public String RespData { get; set; }
    }
}
