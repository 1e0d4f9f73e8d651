/*
 * Verbs passed as the type argument; each also begins the signed string.
 */
using System;

namespace EsignSaasApi.Core
{
    /*
     * 请求方式
     * 
     */
    public static class HttpType
    {
        public const String POST = "POST";
        public const String GET = "GET";
        public const String DELETE = "DELETE";
    }
}
