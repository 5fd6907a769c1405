/*
 * The script editor: a browser and a box holding the project's script. Once loaded it records its
 * window handle in the hand-over INI under the project id, so a runner of the same project can
 * post it message 1027; on that message it takes the runner's cookies and address and opens the
 * page. The Run command test-runs the script: it writes the box into the temporary script folder
 * under a ".test" name whose middle part is the project id, and starts the runner of the same
 * variant beside this program with the launcher handle and that name.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using LongWebBrowser;
using LongWebBrowserShell.Cls;
using ResComm;

namespace LongWebBrowserShell
{
    class JSEditorForm : Form
    {
        #region 成员
        /// <summary>
        /// RunnerSendEditMsg posts this message to the saved handle once the runner's page is in
        /// the INI file.
        /// </summary>
        internal const int WM_RUNNER_FEEDBACK = 1027;

        private WebBrowserEx webEx;
        private TextBox jsTextBox;
        private ToolStrip toolStrip;
        private ToolStripButton runJsButton;
        #endregion

        public JSEditorForm()
        {
            this.Text = Program.programName + " - " + Program.projectIdStr;
            this.Size = new System.Drawing.Size(1024, 700);
            this.StartPosition = FormStartPosition.CenterScreen;

            webEx = new WebBrowserEx();
            webEx.Dock = DockStyle.Fill;

            jsTextBox = new TextBox();
            jsTextBox.Multiline = true;
            jsTextBox.ScrollBars = ScrollBars.Both;
            jsTextBox.WordWrap = false;
            jsTextBox.Dock = DockStyle.Bottom;
            jsTextBox.Height = 180;

            runJsButton = new ToolStripButton("运行脚本");
            runJsButton.Click += new EventHandler(runJsButton_Click);
            toolStrip = new ToolStrip();
            toolStrip.Items.Add(runJsButton);

            // The fill control is added first so the docked bars take their room before it.
            this.Controls.Add(webEx);
            this.Controls.Add(jsTextBox);
            this.Controls.Add(toolStrip);
            this.Load += new EventHandler(JSEditorForm_Load);
        }

        #region 窗体事件
        private void JSEditorForm_Load(object sender, EventArgs e)
        {
            //保存编辑环境名柄，供运行环境回传
            EditorRunnerInterActive.SaveEditorHwnd(Program.projectIdStr, this.Handle.ToString());
        }

        private void runJsButton_Click(object sender, EventArgs e)
        {
            RunJsInTestMode();
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_RUNNER_FEEDBACK)
            {
                //运行环境回传：以运行环境的Cookie打开其页面
                EditorRunnerInterActive.EditorFeedBackMsg(Program.projectIdStr, webEx);
            }
            base.WndProc(ref m);
        }
        #endregion

        #region 成员方法
        /// <summary>
        /// 测试运行：脚本写入临时目录，启动同版本的运行环境
        /// </summary>
        internal void RunJsInTestMode()
        {
            // Three "_"-separated parts with the project id in the middle, as Program.Main of the
            // runner requires; the time keeps one run's file apart from the next.
            string jsFileName = "test_" + Program.projectIdStr + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".test";
            if (!Directory.Exists(CommPathDic.runJsTempDic))
            {
                Directory.CreateDirectory(CommPathDic.runJsTempDic);
            }
            File.WriteAllText(CommPathDic.runJsTempDic + "\\" + jsFileName, jsTextBox.Text);

            // JsEngineEditorV starts JsEngineRunnerV, JsEngineEditor starts JsEngineRunner. The
            // runner takes its own folder, where its libraries are, from this path, so the path is
            // joined for the system it runs on.
            string runnerPath = Path.Combine(Application.StartupPath, "JsEngineRunner.exe");
            if (Program.programName == "JSEditorFormV")
            {
                runnerPath = Path.Combine(Application.StartupPath, "JsEngineRunnerV.exe");
            }
            Process.Start(runnerPath, Program.LuncherProgramMainFormHwnd.ToString() + " " + jsFileName);
        }
        #endregion
    }
}
