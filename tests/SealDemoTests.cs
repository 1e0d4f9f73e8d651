/*
 * Drives the SealDemo form against an in-process SealService on a loopback port, clicking buttons
 * and checking the request text in textBox2, the reply text in textBox3 and the service's
 * in-memory lists. One StandInFixture is shared by the whole test class, so each test's
 * constructor points EsignConfig back at it and empties Seals and Authorizations. Tests may then
 * change EsignConfig, for example to a wrong secret or an unused port, without affecting the next
 * test.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using EsignSaasApi.Config;
using Newtonsoft.Json.Linq;
using SealServiceStub;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    /*
     * 替身服务（进程内，本机空闲端口）与显示的 SealDemo
     * 
     */
    public class StandInFixture : IDisposable
    {
        /// <summary>
        /// FreePort runs in the field initializer, so Host is fixed before the constructor builds
        /// the service prefix from it.
        /// </summary>
        public readonly String Host = "http://127.0.0.1:" + FreePort();
        public readonly SealService Service;
        public readonly SealDemo Form = new SealDemo();

        public StandInFixture()
        {
            // HttpListener prefixes must end in a slash, while Host keeps none because the client
            // appends paths starting with one.
            Service = new SealService(Host + "/", "test-app", "test-secret");
            Service.Start();
            // The form is shown because PerformClick does nothing on a button that cannot be
            // selected, and hidden controls cannot be.
            Form.Show();
        }

        public static int FreePort()
        {
            // Binding port 0 lets the system choose a free port, which is read and then released
            // for the service to use.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            Form.Dispose();
            Service.Stop();
        }
    }

    /*
     * 每个按钮一个测试：点击后检查请求数据、响应数据和替身服务中的结果
     * 
     */
    public class SealDemoTests : IClassFixture<StandInFixture>
    {
        private readonly StandInFixture fixture;

        public SealDemoTests(StandInFixture fixture)
        {
            this.fixture = fixture;
            EsignConfig.Host = fixture.Host;
            EsignConfig.AppId = "test-app";
            EsignConfig.App_Secret = "test-secret";
            fixture.Service.Seals.Clear();
            fixture.Service.Authorizations.Clear();
        }

        private Control Find(String name)
        {
            // Searches nested containers too; a name with no match throws on the index.
            return fixture.Form.Controls.Find(name, true)[0];
        }

        // 清空两个文本框后点击按钮，返回响应数据
        private String Press(String button)
        {
            // A placeholder rather than an empty string, so a button that writes nothing leaves
            // "-" and cannot pass for the empty reply of the no-service test.
            Find("textBox2").Text = "-";
            Find("textBox3").Text = "-";
            ((Button)Find(button)).PerformClick();
            return Find("textBox3").Text;
        }

        // 点击按钮，返回请求数据（textBox2）；响应数据须为 code 0
        private String Click(String button, out JObject data)
        {
            JObject reply = JObject.Parse(Press(button));
            Assert.Equal(0, (int)reply["code"]);
            // Replies whose data is JSON null, as after delete or set-default, give null here.
            data = reply["data"] as JObject;
            return Find("textBox2").Text;
        }

        private static JObject Seal(String ownerKey, String ownerId, String sealId)
        {
            // A minimal entry with only an owner and a sealId, without defaultSealFlag.
            return new JObject { [ownerKey] = ownerId, ["sealId"] = sealId };
        }

        [Theory]
        [InlineData("button_3_1", "psnId", "c7e002***0541e7", "这是一个自定义的名称")]
        [InlineData("button_3_2", "psnId", "c7e002***0541e7", "这是一个自定义的印章名称")]
        [InlineData("button_3_7", "orgId", "0c5bd492**8bfbf", "xx企业公章")]
        [InlineData("button_3_8", "orgId", "0c5bd492**8bfbf", "xx企业公章")]
        public void Create_AddsSealOfOwner(String button, String ownerKey, String ownerId, String sealName)
        {
            JObject data;
            // Single fails unless the click added exactly one seal, and that seal must carry the
            // returned sealId, the owner and the name sent.
            JObject body = JObject.Parse(Click(button, out data));
            Assert.Equal(ownerId, (String)body[ownerKey]);
            JObject seal = fixture.Service.Seals.Single();
            Assert.Equal((String)data["sealId"], (String)seal["sealId"]);
            Assert.Equal(ownerId, (String)seal[ownerKey]);
            Assert.Equal(sealName, (String)seal["sealName"]);
        }

        [Theory]
        [InlineData("button_3_3", 1)]
        [InlineData("button_3_10", 2)]
        [InlineData("button_3_11", 3)]
        public void List_CountsOwnersEntries(String button, int total)
        {
            // The data gives each list its own count. The personal list for XXXX matches only p1,
            // giving 1. Org seals of XXXX with type XXXX are o0 to o2, giving 3; o3 is CONTRACT
            // and o4 belongs to another org. Authorizations from XXXX are a1 and a2, giving 2.
            fixture.Service.Seals.Add(Seal("psnId", "XXXX", "p1"));
            fixture.Service.Seals.Add(Seal("psnId", "other", "p2"));
            for (int i = 0; i < 3; i++)
                fixture.Service.Seals.Add(new JObject { ["orgId"] = "XXXX", ["sealId"] = "o" + i, ["sealBizType"] = "XXXX" });
            fixture.Service.Seals.Add(new JObject { ["orgId"] = "XXXX", ["sealId"] = "o3", ["sealBizType"] = "CONTRACT" });
            fixture.Service.Seals.Add(new JObject { ["orgId"] = "other", ["sealId"] = "o4", ["sealBizType"] = "XXXX" });
            fixture.Service.Authorizations.Add(Seal("orgId", "XXXX", "a1"));
            fixture.Service.Authorizations.Add(Seal("orgId", "XXXX", "a2"));
            fixture.Service.Authorizations.Add(Seal("orgId", "other", "a3"));

            JObject data;
            // GET buttons show an empty request text; a seals count equal to total also shows that
            // one page held every entry.
            Assert.Equal("", Click(button, out data));
            Assert.Equal(total, (int)data["total"]);
            Assert.Equal(total, ((JArray)data["seals"]).Count);
        }

        [Fact]
        public void SetDefault_MovesDefaultToSeal()
        {
            // The service changes these same JObject instances, so the test reads the flags from
            // its own references.
            JObject old = Seal("psnId", "c7e002***0541e7", "old");
            old["defaultSealFlag"] = true;
            JObject seal = Seal("psnId", "c7e002***0541e7", "d2749c50-xx-xx-xx-ce4482c7747f");
            fixture.Service.Seals.Add(old);
            fixture.Service.Seals.Add(seal);

            JObject data;
            // The previous default must be cleared, not just the new seal set.
            Assert.Contains("d2749c50-xx-xx-xx-ce4482c7747f", Click("button_3_4", out data));
            Assert.True((bool)seal["defaultSealFlag"]);
            Assert.False((bool)old["defaultSealFlag"]);
        }

        [Theory]
        [InlineData("button_3_5", "psnId")]
        [InlineData("button_3_13", "orgId")]
        public void Delete_RemovesSeal(String button, String ownerKey)
        {
            // Owner id and sealId must match what the button sends, or the service answers 404 and
            // Click fails on the code.
            fixture.Service.Seals.Add(Seal(ownerKey, "XXXX", "XXXX"));

            JObject data;
            Assert.Equal("", Click(button, out data));
            Assert.Empty(fixture.Service.Seals);
        }

        [Fact]
        public void CreateUrl_CarriesPsnId()
        {
            JObject data;
            Assert.Contains("c7e002***0541e7", Click("button_3_6", out data));
            // The service builds the url from its listener prefix, so it starts with the fixture
            // host.
            Assert.StartsWith(fixture.Host, (String)data["url"]);
            Assert.Contains("psnId=c7e002***0541e7", (String)data["url"]);
        }

        [Fact]
        public void ExternalAuth_RecordsAuthorization()
        {
            // The seal must exist first, because the service looks up the seal of that org before
            // recording the authorization.
            fixture.Service.Seals.Add(Seal("orgId", "0c5bd492**8bfbf", "02590082-xx-xx-xx-2138db4d7b73"));

            JObject data;
            Assert.Contains("02590082-xx-xx-xx-2138db4d7b73", Click("button_3_9", out data));
            // The stored authorization is the request body plus an authId, and that authId must
            // appear in the sign URL.
            JObject authorization = fixture.Service.Authorizations.Single();
            Assert.Equal("02590082-xx-xx-xx-2138db4d7b73", (String)authorization["sealId"]);
            Assert.Equal("这是一个受托企业的名称", (String)authorization["authorizedOrgInfo"]["orgName"]);
            Assert.Contains((String)authorization["authId"], (String)data["authorizationSignUrl"]);
        }

        [Fact]
        public void AuthDelete_RemovesAuthorizationsOfSeals()
        {
            // The button lists two seals; only the authorization for "kept" should remain.
            fixture.Service.Authorizations.Add(Seal("orgId", "0c5bd492**8bfbf", "02590082-xx-xx-xx-2138db4d7b73"));
            fixture.Service.Authorizations.Add(Seal("orgId", "0c5bd492**8bfbf", "a1ccfad7-xx-xx-xx-84c51bf3a7e4"));
            fixture.Service.Authorizations.Add(Seal("orgId", "0c5bd492**8bfbf", "kept"));

            JObject data;
            Assert.Contains("sealIds", Click("button_3_12", out data));
            Assert.Equal("kept", (String)fixture.Service.Authorizations.Single()["sealId"]);
        }

        [Fact]
        public void WrongSecret_ShowsServices401Reply()
        {
            // The service rejects the signature with 401, and that error body still reaches
            // textBox3 because error replies are read like success replies.
            EsignConfig.App_Secret = "not-the-secret";
            JObject reply = JObject.Parse(Press("button_3_1"));
            Assert.Equal(401, (int)reply["code"]);
            Assert.False(String.IsNullOrEmpty((String)reply["message"]));
            Assert.Empty(fixture.Service.Seals);
        }

        [Fact]
        public void NoService_ShowsBodyAndBlankReply()
        {
            // A port that was just released has no listener, so no response arrives; the reply box
            // ends empty while the request box still shows the body that was built.
            EsignConfig.Host = "http://127.0.0.1:" + StandInFixture.FreePort();
            Assert.Equal("", Press("button_3_1"));
            Assert.Contains("\"sealName\": \"这是一个自定义的名称\"", Find("textBox2").Text);
        }
    }
}
