/*
 * A Windows form that creates one PageCrawler when it is built and, when the second button is
 * clicked, gets search results back from it as two parallel lists. It then shows each key with its
 * matching value in turn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Crawling;
using Baidu.Properties;

namespace Baidu
{
    public class Form1 : Form
    {
        private Crawling.PageCrawler conn;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;

        public Form1()
        {
            // Created before the controls, so a failed charset unlock shows its message before the
            // form appears.
            conn = new PageCrawler();
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to button2. Each result appears in its own message box numbered from 1, with a
        /// title and the address at the same index.
        /// </summary>
        private void Query(object sender, EventArgs e)
        {
            string domain = "";

            List<string> keyList;
            List<string> valueList;
            // The crawler fills both lists through out parameters. The loop below expects
            // valueList to be at least as long as keyList, since a shorter valueList throws
            // ArgumentOutOfRangeException.
            conn.CrawlSearchResults(domain, out keyList, out valueList);

            // nIndex tracks the loop position, so the third key shows as "3:: " with valueList[2]
            // on the next line.
            int nIndex = 0;
            foreach (string key in keyList)
            {
                MessageBox.Show((nIndex+1).ToString()+":: "+ keyList[nIndex] + "\n" + valueList[nIndex]);
                nIndex++;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(112, 52);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(469, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(112, 52);
            this.button2.TabIndex = 1;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Query);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 70);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(569, 329);
            this.textBox1.TabIndex = 2;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 411);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
