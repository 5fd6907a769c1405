/*
 * Builds a plain-text error report from the constructor arguments in a fixed order and shows it
 * read-only. Submit appends the report to a file in the program directory, under a header line and
 * the submission time, then closes the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SoftErrorSubmit
{
    /// <summary>
    /// 错误提交窗体：显示错误信息，提交时把报告连同时间追加到程序目录下的报告文件（没有报告服务器）
    /// </summary>
    internal class ErrorSubForm : Form
    {
        #region 成员
        /// <summary>
        /// 错误报告文件
        /// </summary>
        internal static string reportPath = Application.StartupPath + @"\ErrorReport.txt";
        string reportText;
        TextBox txtReport;
        Button btnSubmit;
        #endregion

        #region 构造
        public ErrorSubForm(string stackTrace, string methodName, string programName, string exceptionType, string message, string extra)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("【程序名称】：" + programName);
            sb.AppendLine("【异常类型】：" + exceptionType);
            sb.AppendLine("【出错方法】：" + methodName);
            sb.AppendLine("【异常信息】：" + message);
            sb.AppendLine("【附加信息】：" + extra);
            sb.AppendLine("【堆栈调用】：" + stackTrace);
            // The raw text is kept for the file, and only the copy shown in the box has its line
            // endings changed.
            reportText = sb.ToString();

            this.Text = "错误提交";
            this.ClientSize = new Size(520, 320);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;

            Label lblTip = new Label();
            lblTip.Text = "程序出现错误，请提交错误报告。";
            lblTip.SetBounds(10, 8, 500, 20);

            txtReport = new TextBox();
            txtReport.Multiline = true;
            txtReport.ReadOnly = true;
            txtReport.ScrollBars = ScrollBars.Both;
            // A multiline TextBox breaks lines only at CRLF. Bare LF is collapsed first so that
            // the second Replace turns "a\r\nb" into "a\r\nb" and not "a\r\r\nb".
            txtReport.Text = reportText.Replace("\r\n", "\n").Replace("\n", "\r\n");
            txtReport.SetBounds(10, 30, 500, 245);

            btnSubmit = new Button();
            btnSubmit.Text = "提交";
            btnSubmit.SetBounds(430, 285, 80, 26);
            btnSubmit.Click += new EventHandler(btnSubmit_Click);

            this.Controls.Add(lblTip);
            this.Controls.Add(txtReport);
            this.Controls.Add(btnSubmit);
            // Pressing Enter anywhere in the form submits the report.
            this.AcceptButton = btnSubmit;
        }
        #endregion

        #region 提交
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Each report ends with the newline from AppendLine, so the next appended record's
            // header starts on its own line.
            string record = "****************************错误报告****************************" + Environment.NewLine
                + "【提交时间】：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine
                + reportText;
            // The file is created on the first submit, and later reports are added after the
            // earlier ones.
            File.AppendAllText(reportPath, record, new UTF8Encoding(false));
            // Closing ends ShowDialog, which lets the thread that Runner waits on finish.
            this.Close();
        }
        #endregion
    }
}
