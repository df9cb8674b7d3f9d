using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TXTCombine
{
    partial class Main
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.tsMainTool = new System.Windows.Forms.ToolStrip();
            this.tsbRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddFile = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteFile = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClearLog = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbWeb = new System.Windows.Forms.ToolStripButton();
            this.tsbInstruction = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ssFoot = new System.Windows.Forms.StatusStrip();
            this.tssllbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslTechnicalSupport = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslFeedback = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspbFoot = new System.Windows.Forms.ToolStripProgressBar();
            this.gbMessage = new System.Windows.Forms.GroupBox();
            this.listBoxLog = new System.Windows.Forms.ListBox();
            this.gbList = new System.Windows.Forms.GroupBox();
            this.listViewFile = new System.Windows.Forms.ListView();
            this.cmsListViewFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ListViewFileTSMAddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteAllFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdFile = new System.Windows.Forms.OpenFileDialog();
            this.fbdFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.bwCombine = new System.ComponentModel.BackgroundWorker();
            this.tsMainTool.SuspendLayout();
            this.ssFoot.SuspendLayout();
            this.gbMessage.SuspendLayout();
            this.gbList.SuspendLayout();
            this.cmsListViewFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMainTool
            // 
            this.tsMainTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsMainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRun,
            this.toolStripSeparator1,
            this.tsbAddFile,
            this.tsbDeleteFile,
            this.tsbDeleteAll,
            this.toolStripSeparator2,
            this.tsbClearLog,
            this.toolStripSeparator3,
            this.tsbWeb,
            this.tsbInstruction,
            this.toolStripSeparator5,
            this.tsbExit,
            this.toolStripSeparator4});
            this.tsMainTool.Location = new System.Drawing.Point(0, 0);
            this.tsMainTool.Name = "tsMainTool";
            this.tsMainTool.Size = new System.Drawing.Size(764, 56);
            this.tsMainTool.TabIndex = 0;
            this.tsMainTool.Text = "toolStrip1";
            // 
            // tsbRun
            // 
            this.tsbRun.Image = ((System.Drawing.Image)(resources.GetObject("tsbRun.Image")));
            this.tsbRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRun.Name = "tsbRun";
            this.tsbRun.Size = new System.Drawing.Size(60, 53);
            this.tsbRun.Text = "合并";
            this.tsbRun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbRun.Click += new System.EventHandler(this.tsbRun_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 56);
            // 
            // tsbAddFile
            // 
            this.tsbAddFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddFile.Image")));
            this.tsbAddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddFile.Name = "tsbAddFile";
            this.tsbAddFile.Size = new System.Drawing.Size(60, 53);
            this.tsbAddFile.Text = "添加";
            this.tsbAddFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAddFile.Click += new System.EventHandler(this.tsbAddFile_Click);
            // 
            // tsbDeleteFile
            // 
            this.tsbDeleteFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteFile.Image")));
            this.tsbDeleteFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteFile.Name = "tsbDeleteFile";
            this.tsbDeleteFile.Size = new System.Drawing.Size(60, 53);
            this.tsbDeleteFile.Text = "删除";
            this.tsbDeleteFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDeleteFile.Click += new System.EventHandler(this.tsbDeleteFile_Click);
            // 
            // tsbDeleteAll
            // 
            this.tsbDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteAll.Image")));
            this.tsbDeleteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteAll.Name = "tsbDeleteAll";
            this.tsbDeleteAll.Size = new System.Drawing.Size(60, 53);
            this.tsbDeleteAll.Text = "全部删除";
            this.tsbDeleteAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDeleteAll.Click += new System.EventHandler(this.tsbDeleteAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 56);
            // 
            // tsbClearLog
            // 
            this.tsbClearLog.Image = ((System.Drawing.Image)(resources.GetObject("tsbClearLog.Image")));
            this.tsbClearLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearLog.Name = "tsbClearLog";
            this.tsbClearLog.Size = new System.Drawing.Size(60, 53);
            this.tsbClearLog.Text = "清理日志";
            this.tsbClearLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClearLog.Click += new System.EventHandler(this.tsbClearLog_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 56);
            // 
            // tsbWeb
            // 
            this.tsbWeb.Image = ((System.Drawing.Image)(resources.GetObject("tsbWeb.Image")));
            this.tsbWeb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWeb.Name = "tsbWeb";
            this.tsbWeb.Size = new System.Drawing.Size(60, 53);
            this.tsbWeb.Text = "访问官网";
            this.tsbWeb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbWeb.Click += new System.EventHandler(this.tsbWeb_Click);
            // 
            // tsbInstruction
            // 
            this.tsbInstruction.Image = ((System.Drawing.Image)(resources.GetObject("tsbInstruction.Image")));
            this.tsbInstruction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInstruction.Name = "tsbInstruction";
            this.tsbInstruction.Size = new System.Drawing.Size(60, 53);
            this.tsbInstruction.Text = "使用说明";
            this.tsbInstruction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbInstruction.Click += new System.EventHandler(this.tsbInstruction_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 56);
            // 
            // tsbExit
            // 
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(60, 53);
            this.tsbExit.Text = "退出";
            this.tsbExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 56);
            // 
            // ssFoot
            // 
            this.ssFoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssllbStatus,
            this.tsslTechnicalSupport,
            this.tsslFeedback,
            this.tspbFoot});
            this.ssFoot.Location = new System.Drawing.Point(0, 438);
            this.ssFoot.Name = "ssFoot";
            this.ssFoot.Size = new System.Drawing.Size(764, 24);
            this.ssFoot.TabIndex = 3;
            this.ssFoot.Text = "statusStrip1";
            // 
            // tssllbStatus
            // 
            this.tssllbStatus.Name = "tssllbStatus";
            this.tssllbStatus.Size = new System.Drawing.Size(94, 19);
            this.tssllbStatus.Text = "就绪";
            // 
            // tsslTechnicalSupport
            // 
            this.tsslTechnicalSupport.Name = "tsslTechnicalSupport";
            this.tsslTechnicalSupport.Size = new System.Drawing.Size(151, 19);
            this.tsslTechnicalSupport.Text = "技术支持：www.toolsite.example";
            // 
            // tsslFeedback
            // 
            this.tsslFeedback.Name = "tsslFeedback";
            this.tsslFeedback.Size = new System.Drawing.Size(237, 19);
            this.tsslFeedback.Text = "技术要求与反馈：support@toolsite.example or qq 123456";
            // 
            // tspbFoot
            // 
            this.tspbFoot.Name = "tspbFoot";
            this.tspbFoot.Size = new System.Drawing.Size(200, 18);
            // 
            // gbMessage
            // 
            this.gbMessage.Controls.Add(this.listBoxLog);
            this.gbMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbMessage.Location = new System.Drawing.Point(0, 255);
            this.gbMessage.Name = "gbMessage";
            this.gbMessage.Size = new System.Drawing.Size(764, 183);
            this.gbMessage.TabIndex = 4;
            this.gbMessage.TabStop = false;
            this.gbMessage.Text = "日志消息记录";
            // 
            // listBoxLog
            // 
            this.listBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxLog.ForeColor = System.Drawing.Color.Black;
            this.listBoxLog.FormattingEnabled = true;
            this.listBoxLog.ItemHeight = 12;
            this.listBoxLog.Location = new System.Drawing.Point(3, 17);
            this.listBoxLog.Name = "listBoxLog";
            this.listBoxLog.Size = new System.Drawing.Size(758, 163);
            this.listBoxLog.TabIndex = 0;
            // 
            // gbList
            // 
            this.gbList.Controls.Add(this.listViewFile);
            this.gbList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbList.Location = new System.Drawing.Point(0, 56);
            this.gbList.Margin = new System.Windows.Forms.Padding(10);
            this.gbList.Name = "gbList";
            this.gbList.Size = new System.Drawing.Size(764, 199);
            this.gbList.TabIndex = 5;
            this.gbList.TabStop = false;
            this.gbList.Text = "合并文件队列";
            // 
            // listViewFile
            // 
            this.listViewFile.AllowDrop = true;
            this.listViewFile.ContextMenuStrip = this.cmsListViewFile;
            this.listViewFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFile.Location = new System.Drawing.Point(3, 17);
            this.listViewFile.Name = "listViewFile";
            this.listViewFile.Size = new System.Drawing.Size(758, 179);
            this.listViewFile.TabIndex = 0;
            this.listViewFile.UseCompatibleStateImageBehavior = false;
            this.listViewFile.SelectedIndexChanged += new System.EventHandler(this.listViewFile_SelectedIndexChanged);
            this.listViewFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewFile_DragDrop);
            this.listViewFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewFile_DragEnter);
            this.listViewFile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewFile_MouseClick);
            // 
            // cmsListViewFile
            // 
            this.cmsListViewFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ListViewFileTSMAddFile,
            this.tsmiAddFolder,
            this.tsmiDeleteFile,
            this.tsmiDeleteAllFile});
            this.cmsListViewFile.Name = "cmsListViewFile";
            this.cmsListViewFile.Size = new System.Drawing.Size(149, 92);
            // 
            // ListViewFileTSMAddFile
            // 
            this.ListViewFileTSMAddFile.Name = "ListViewFileTSMAddFile";
            this.ListViewFileTSMAddFile.Size = new System.Drawing.Size(148, 22);
            this.ListViewFileTSMAddFile.Text = "添加";
            this.ListViewFileTSMAddFile.Click += new System.EventHandler(this.ListViewFileTSMAddFile_Click);
            // 
            // tsmiAddFolder
            // 
            this.tsmiAddFolder.Name = "tsmiAddFolder";
            this.tsmiAddFolder.Size = new System.Drawing.Size(148, 22);
            this.tsmiAddFolder.Text = "添加文件夹下的文件";
            this.tsmiAddFolder.Click += new System.EventHandler(this.tsmiAddFolder_Click);
            // 
            // tsmiDeleteFile
            // 
            this.tsmiDeleteFile.Name = "tsmiDeleteFile";
            this.tsmiDeleteFile.Size = new System.Drawing.Size(148, 22);
            this.tsmiDeleteFile.Text = "删除";
            this.tsmiDeleteFile.Click += new System.EventHandler(this.tsmiDeleteFile_Click);
            // 
            // tsmiDeleteAllFile
            // 
            this.tsmiDeleteAllFile.Name = "tsmiDeleteAllFile";
            this.tsmiDeleteAllFile.Size = new System.Drawing.Size(148, 22);
            this.tsmiDeleteAllFile.Text = "全部删除";
            this.tsmiDeleteAllFile.Click += new System.EventHandler(this.tsmiDeleteAllFile_Click);
            // 
            // ofdFile
            // 
            this.ofdFile.Filter = "txt|*.txt";
            this.ofdFile.Multiselect = true;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 462);
            this.Controls.Add(this.gbList);
            this.Controls.Add(this.gbMessage);
            this.Controls.Add(this.ssFoot);
            this.Controls.Add(this.tsMainTool);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(780, 500);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TXT文件合并工具 1.0 ";
            this.FormClosing += new FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.tsMainTool.ResumeLayout(false);
            this.tsMainTool.PerformLayout();
            this.ssFoot.ResumeLayout(false);
            this.ssFoot.PerformLayout();
            this.gbMessage.ResumeLayout(false);
            this.gbList.ResumeLayout(false);
            this.cmsListViewFile.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip tsMainTool;
        private System.Windows.Forms.ToolStripButton tsbRun;
        private System.Windows.Forms.StatusStrip ssFoot;
        private System.Windows.Forms.ToolStripStatusLabel tssllbStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.GroupBox gbMessage;
        private System.Windows.Forms.GroupBox gbList;
        private System.Windows.Forms.ListView listViewFile;
        private System.Windows.Forms.ListBox listBoxLog;
        private System.Windows.Forms.ToolStripButton tsbAddFile;
        private System.Windows.Forms.ToolStripButton tsbDeleteFile;
        private System.Windows.Forms.ToolStripButton tsbDeleteAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbClearLog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.ToolStripStatusLabel tsslTechnicalSupport;
        private System.Windows.Forms.ToolStripStatusLabel tsslFeedback;
        private System.Windows.Forms.ToolStripButton tsbWeb;
        private System.Windows.Forms.ToolStripButton tsbInstruction;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private ContextMenuStrip cmsListViewFile;
        private ToolStripMenuItem ListViewFileTSMAddFile;
        private ToolStripMenuItem tsmiDeleteFile;
        private ToolStripMenuItem tsmiDeleteAllFile;
        private OpenFileDialog ofdFile;
        private FolderBrowserDialog fbdFolder;
        private ToolStripMenuItem tsmiAddFolder;
        private BackgroundWorker bwCombine;
        private ToolStripProgressBar tspbFoot;
    }
}
