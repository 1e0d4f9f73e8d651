/*
 * Provides a Windows form whose thirteen buttons each send one fixed request to a seal-management
 * HTTP API and show the exchange. Every click handler follows the same path. It builds a request
 * path (with query parameters for GET and DELETE), a JSON body or an empty string, and an HTTP
 * verb. It passes these, with EsignConfig's app id and secret, to
 * HttpHelper.SignAndBuildSignAndJsonHeader to get headers, then calls HttpHelper.DoCommHttp
 * against EsignConfig.Host. The only shared state is the two text boxes: textBox2 receives the
 * body sent and textBox3 the response data, both overwritten by the latest click. Handlers do not
 * depend on each other and can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EsignSaasApi.Core;
using EsignSaasApi.Config;

namespace WindowsFormsApp1
{
    /*
     * 印章功能相关接口
     * 
     */
    public partial class SealDemo : Form
    {
        public SealDemo()
        {
            // Creates every control and hooks each button's Click event to its handler below, so
            // it must run before any handler can fire or touch textBox2 and textBox3.
            InitializeComponent();
        }

  #region 印章功能相关接口

  /**
    * 创建个人模板印章
   */
        private void button_3_1_Click(object sender, EventArgs e)
        {
            // Relative API path; the same string is handed unchanged to both the header helper and
            // DoCommHttp, so both see one path.
            String method = "/v3/seals/psn-seals/create-by-template";
            // One literal with runs of padding spaces inside it; those spaces belong to the body
            // string that is given to the header helper and sent, so an edit here changes both
            // together.
            String body = "{                                                                               \"psnId\": \"c7e002***0541e7\",                                                    \"sealName\": \"这是一个自定义的名称\",                                      \"sealTemplateStyle\": \"SQUARE_LEFT_BORDER\",                                \"sealSize\":\"20_20\",                                                   \"sealColor\": \"RED\",                                                    \"sealSuffix\": \"2\",                                                    \"sealSuffix\": \"2\",                                                        \"sealOldStyle\": \"OLD_1\",                                                   \"sealOpacity\": \"100\"                                               }";
            String type = HttpType.POST;

            // Headers are computed from the app id, secret, body, verb and path together, so this
            // call must come after all request values are final and before DoCommHttp.
            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            // DoCommHttp returns its result directly, so the click handler waits on the UI thread
            // until it returns; if it throws, the text boxes below keep their previous contents.
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            // The body is shown only after the request returns, so textBox2 and textBox3 always
            // describe the same exchange.
            this.textBox2.Text = body;
            // Convert.ToString turns whatever RespData holds into display text; the response is
            // not parsed or checked for an error code here.
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }


  /**
    * 创建个人图片印章
  */
        private void button_3_2_Click(object sender, EventArgs e)
        {
            String method = "/v3/seals/psn-seals/create-by-image";
            // Same shape as the template request, but the seal comes from sealImageFileKey with
            // sealWidth and sealHeight instead of a template style and size.
            String body = "{                                                                               \"psnId\": \"c7e002***0541e7\",                                                    \"sealImageFileKey\": \"$c3c7170e-xx-xx-xx-xx\",                                      \"sealName\": \"这是一个自定义的印章名称\",                                \"sealWidth\":\"20\",                                                   \"sealHeight\": \"20\",                                                    \"sealColor\": \"RED\"                                                 }";
            String type = HttpType.POST;

            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            // Identical request flow to the first handler; only the path and body differ.
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            this.textBox2.Text = body;
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }


  /**
   * 查询个人印章列表
  */
        private void button_3_3_Click(object sender, EventArgs e)
        {
            string psnId = "XXXX";
            // Paging values are strings because they are only concatenated into the query: page 1
            // with 10 entries per page.
            string pageNum = "1";
            string pageSize = "10";
            // Values are joined without URL encoding, so each must already be valid in a query
            // string; with the values above the path becomes
            // /v3/seals/psn-seal-list?pageNum=1&pageSize=10&psnId=XXXX.
            String method = "/v3/seals/psn-seal-list?"+ "pageNum=" + pageNum + "&pageSize=" + pageSize + "&psnId=" + psnId;
            // GET carries no JSON, but the empty string is still given to the header helper and
            // shown, so textBox2 is blank after this click.
            String body = "";
            String type = HttpType.GET;

            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            this.textBox2.Text = body;
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }

  /**
   * 设置个人默认印章
  */
        private void button_3_4_Click(object sender, EventArgs e)
        {
            String method = "/v3/seals/psn-seals/set-default-seal";
            // sealId picks which seal becomes the default for the person in psnId.
            String body = "{                                                                               \"psnId\": \"c7e002***0541e7\",                                                    \"sealId\": \"d2749c50-xx-xx-xx-ce4482c7747f\"                                   }";
            String type = HttpType.POST;

            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            this.textBox2.Text = body;
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }


  /**
   * 删除个人印章
  */
        private void button_3_5_Click(object sender, EventArgs e)
        {
            string psnId = "XXXX";
            string sealId = "XXXX";
            // Both identifiers travel in the query because this DELETE sends an empty body; the
            // result is /v3/seals/psn-seal?psnId=XXXX&sealId=XXXX, with keys in alphabetical order
            // as in every query built in this form.
            String method = "/v3/seals/psn-seal?" + "psnId=" + psnId+ "&sealId=" + sealId;
            String body = "";
            // Unlike the POST handlers, the verb here is DELETE, which the header helper also
            // receives.
            String type = HttpType.DELETE;

            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            this.textBox2.Text = body;
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }

  /**
   * 获取创建个人印章页面链接
  */
        private void button_3_6_Click(object sender, EventArgs e)
        {
            String method = "/v3/seals/psn-seal-create-url";
            // uneditableFields is a JSON array of field names nested in the same flat literal, so
            // every inner quote must stay escaped for the string to remain valid JSON.
            String body = "{                                                                               \"psnId\": \"c7e002***0541e7\",                                                    \"sealName\": \"这是一个预定义印章名称\",                                                    \"customBizNum\": \"这是一串开发者内部系统自定义的编号\",                                                    \"redirectUrl\": \"https://www.xxx.cn\",                                                    \"uneditableFields\": [\"sealName\",\"sealOpacity\"]                                   }";
            String type = HttpType.POST;

            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            this.textBox2.Text = body;
            // The handler only displays the response text; it does not open any link the response
            // may contain.
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }


  /**
   * 创建机构模板印章
  */
        private void button_3_7_Click(object sender, EventArgs e)
        {
            String method = "/v3/seals/org-seals/create-by-template";
            // Organisation counterpart of the personal template request: orgId replaces psnId and
            // the template style and size differ.
            String body = "{                                                                               \"orgId\": \"0c5bd492**8bfbf\",                                                    \"sealName\": \"xx企业公章\",                                                    \"sealTemplateStyle\": \"PUBLIC_ROUND_STAR\",                                                    \"sealOpacity\": \"100\",                                                    \"sealColor\": \"RED\",                                     \"sealOldStyle\": \"OLD_12\",                                     \"sealSize\": \"40_40\"                                  }";
            String type = HttpType.POST;

            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            this.textBox2.Text = body;
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }


  /**
   * 创建机构图片印章
  */
        private void button_3_8_Click(object sender, EventArgs e)
        {
            String method = "/v3/seals/org-seals/create-by-image";
            // Adds sealBizType to the image fields used for personal image seals, with orgId as
            // the owner.
            String body = "{                                                                               \"orgId\": \"0c5bd492**8bfbf\",                                                    \"sealName\": \"xx企业公章\",                                                    \"sealImageFileKey\": \"$c3c7170e-xx-xx-xx-xx\",                                                    \"sealWidth\": \"20\",                                                    \"sealHeight\": \"10\",                                     \"sealBizType\": \"CONTRACT\"                                  }";
            String type = HttpType.POST;

            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            this.textBox2.Text = body;
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }

  /**
   * 跨企业授权
  */
        private void button_3_9_Click(object sender, EventArgs e)
        {
            String method = "/v3/seals/org-seals/external-auth";
            // authorizedOrgInfo is a nested JSON object inside the literal, and effectiveTime and
            // expireTime are sent as quoted strings rather than JSON numbers.
            String body = "{                                                                               \"orgId\": \"0c5bd492**8bfbf\",                                                    \"effectiveTime\": \"1636525541000\",                                                    \"expireTime\": \"1668061541000\",                                                    \"transactorPsnId\": \"c7e00294**41e7\",                                                    \"authorizedOrgInfo\": {                                      \"orgName\":\"这是一个受托企业的名称\",                                      \"orgIDCardNum\":\"91330108******1222\"                                       },                                     \"sealId\": \"02590082-xx-xx-xx-2138db4d7b73\",                                                    \"redirectUrl\": \"https://www.xx.cn\"                                                 }";
            String type = HttpType.POST;

            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            this.textBox2.Text = body;
            // As in every handler, the shown body is the string that was sent, padding included.
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }


  /**
 * 查询被外部企业授权印章
*/
        private void button_3_10_Click(object sender, EventArgs e)
        {
            string orgId = "XXXX";
            string authorizerOrgId = "XXXX";
            string pageNum = "1";
            string pageSize = "10";
            // With the values above this yields
            // /v3/seals/org-authorized-seal-list?authorizerOrgId=XXXX&orgId=XXXX&pageNum=1&pageSize=10.
            String method = "/v3/seals/org-authorized-seal-list?" + "authorizerOrgId=" + authorizerOrgId + "&orgId=" + orgId + "&pageNum=" + pageNum + "&pageSize=" + pageSize;
            String body = "";
            String type = HttpType.GET;

            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            this.textBox2.Text = body;
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }

  /**
 * 查询企业内部印章列表
*/
        private void button_3_11_Click(object sender, EventArgs e)
        {
            string orgId = "XXXX";
            // sealBizTypes goes out as a single query value, unescaped like the others.
            string sealBizTypes = "XXXX";
            string pageNum = "1";
            string pageSize = "10";
            // Yields
            // /v3/seals/org-own-seal-list?orgId=XXXX&pageNum=1&pageSize=10&sealBizTypes=XXXX.
            String method = "/v3/seals/org-own-seal-list?" + "orgId=" + orgId + "&pageNum=" + pageNum + "&pageSize=" + pageSize + "&sealBizTypes=" + sealBizTypes;
            String body = "";
            String type = HttpType.GET;

            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            this.textBox2.Text = body;
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }

  /**
   * 解除印章授权
  */
        private void button_3_12_Click(object sender, EventArgs e)
        {
            String method = "/v3/seals/org-seals/auth-delete";
            // deleteType carries the value sealIds, matching the key of the array that follows,
            // which holds two seal ids.
            String body = "{                                                                               \"orgId\": \"0c5bd492**8bfbf\",                                                    \"deleteType\": \"sealIds\",                                                    \"sealIds\": [\"02590082-xx-xx-xx-2138db4d7b73\",\"a1ccfad7-xx-xx-xx-84c51bf3a7e4\"]                                                 }";
            String type = HttpType.POST;

            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            this.textBox2.Text = body;
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }


  /**
   * 删除机构印章
  */
        private void button_3_13_Click(object sender, EventArgs e)
        {
            string orgId = "XXXX";
            string sealId = "XXXX";
            // Yields /v3/seals/org-seal?orgId=XXXX&sealId=XXXX; the organisation replaces the
            // person used in the personal delete.
            String method = "/v3/seals/org-seal?" + "orgId=" + orgId + "&sealId=" + sealId;
            String body = "";
            String type = HttpType.DELETE;

            Dictionary<string, string> headers = HttpHelper.SignAndBuildSignAndJsonHeader(EsignConfig.AppId, EsignConfig.App_Secret, body, type, method);
            HttpRespResult httpRespResult = HttpHelper.DoCommHttp(EsignConfig.Host, method, type, body, headers);
            this.textBox2.Text = body;
            // Only the response data is kept; nothing else from httpRespResult is displayed.
            this.textBox3.Text = Convert.ToString(httpRespResult.RespData);
        }

        #endregion
    }
}
