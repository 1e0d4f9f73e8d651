/*
 * Holds the platform host, app id and secret, read from appSettings when the class is first used;
 * tests overwrite them through the setters.
 */
using System;
using System.Configuration;

namespace EsignSaasApi.Config
{
    /*
     * 应用配置：读取 App.config 的 appSettings
     * 
     */
    public static class EsignConfig
    {
        public static String Host { get; set; } = ConfigurationManager.AppSettings["Host"];

        public static String AppId { get; set; } = ConfigurationManager.AppSettings["AppId"];

        public static String App_Secret { get; set; } = ConfigurationManager.AppSettings["App_Secret"];
    }
}
