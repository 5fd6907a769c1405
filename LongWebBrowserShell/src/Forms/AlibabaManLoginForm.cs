/*
 * The manual login form that _AlibabaLogin shows modally while the repost engine finds itself
 * logged out. It opens its own browser on the product list page; the site sends a logged-out user
 * to its login page, the user logs in there by hand and closes the form. The browsers of one
 * process share their cookies, so the engine's browser is logged in after its refresh.
 */
using System;
using System.Windows.Forms;
using LongWebBrowser;
using LongComm.LongConfig;
using ResComm.CommPath;

namespace LongWebBrowserShell.Forms
{
    class AlibabaManLoginForm : Form
    {
        #region 成员
        private WebBrowserEx webEx;
        #endregion

        public AlibabaManLoginForm()
        {
            this.Text = "请手动登录阿里巴巴，登录完成后关闭本窗口";
            this.Size = new System.Drawing.Size(1000, 680);
            this.StartPosition = FormStartPosition.CenterScreen;

            webEx = new WebBrowserEx();
            webEx.Dock = DockStyle.Fill;
            this.Controls.Add(webEx);
            this.Load += new EventHandler(AlibabaManLoginForm_Load);
        }

        private void AlibabaManLoginForm_Load(object sender, EventArgs e)
        {
            webEx.WebBrowser.Navigate(GetProductsListPageUrl());
        }

        /// <summary>
        /// 产品列表页地址：配置文件中的productsListPageUrl，未配置时用默认地址
        /// </summary>
        internal static string GetProductsListPageUrl()
        {
            string productsListPageUrl = INIHelper.Read("config", "productsListPageUrl", AlibabaPath.loacl_AliConfigPath);
            if (string.IsNullOrEmpty(productsListPageUrl))
            {
                productsListPageUrl = "https://offer.1688.com/offer/manage.htm";
            }
            return productsListPageUrl;
        }
    }
}
