using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using EsignSaasApi.Config;
using WindowsFormsApp1;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    /*
     * 通过显示的 SealDemo 点击按钮
     * 
     */
    public class SealDemoTests
    {
        [Fact]
        public void NoService_ShowsBodyAndBlankReply()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            EsignConfig.Host = "http://127.0.0.1:" + port;
            EsignConfig.AppId = "app";
            EsignConfig.App_Secret = "secret";

            using (SealDemo form = new SealDemo())
            {
                form.Show();
                ((Button)form.Controls.Find("button_3_1", true)[0]).PerformClick();
                Assert.Contains("\"sealName\": \"这是一个自定义的名称\"", form.Controls.Find("textBox2", true)[0].Text);
                Assert.Equal("", form.Controls.Find("textBox3", true)[0].Text);
            }
        }
    }
}
