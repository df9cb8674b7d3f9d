/*
 * Builds a queue of .txt files, reads every non-empty line from them in queue order, and writes
 * the combined lines to a new text file beside the executable. Files reach the queue from the
 * open-file dialog, the folder dialog or drag-and-drop, and all of these go through AddFileInfo,
 * which filters by extension and duplicate path and appends a row of number, name, full path and
 * size. The run button starts StartRun on a background thread, which snapshots the queue and
 * disables the toolbar on the UI thread, then reports through UpdateListBoxLog and Invoke. The
 * toolbar's enabled state doubles as the busy flag checked on closing. A BackgroundWorker handler
 * with the same read and write steps is also wired in Main_Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using TXTCombine.Model;
using System.Diagnostics;

namespace TXTCombine
{
    public partial class Main : Form
    {
        public Main()
        {
            // Creates the controls and attaches their handlers. The list view's columns are added
            // later in Main_Load, so the SubItems indexes used throughout depend on that step.
            InitializeComponent();
        }

        #region 文件列表操作

        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAddFile_Click(object sender, EventArgs e)
        {
            // Shares AddFile with the context-menu entry, so both paths apply the same extension
            // and duplicate checks.
            AddFile();
        }

        /// <summary>
        /// 选中项改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewFile_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 文件是否已经添加
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private bool FileIsExist(string filePath)
        {
            // Linear scan of the path column (index 2) using exact, case-sensitive string
            // equality. It stops at the first match and returns false for an empty queue.
            bool b = false;
            for (int i = 0; i < listViewFile.Items.Count; i++)
            {
                string str = listViewFile.Items[i].SubItems[2].Text;
                if (str.Equals(filePath))
                {
                    b = true;
                    break;
                }
            }
            return b;
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // The column order added below fixes the SubItems indexes read elsewhere: 0 is the
            // number, 1 the name, 2 the full path and 3 the size.
            listViewFile.GridLines = true;
            listViewFile.View = View.Details;
            listViewFile.FullRowSelect = true;
            // With single selection, DeleteFile only ever needs the first selected index.
            listViewFile.MultiSelect = false;
            listViewFile.Columns.Add("序号", 50);
            listViewFile.Columns.Add("文件名称", 180);
            listViewFile.Columns.Add("文件路径", 400);
            listViewFile.Columns.Add("大小", 100);
            listViewFile.Visible = true;
            // Both merge routines divide the line count by this Maximum, so the bar advances one
            // unit per hundredth of the lines.
            tspbFoot.Maximum = 100;

            //后台多线程合并
            bwCombine.DoWork += new DoWorkEventHandler(bwCombine_DoWork);
            // ReportProgress in bwCombine_DoWork needs this flag. The ProgressChanged handler then
            // updates the bar and log.
            bwCombine.WorkerReportsProgress = true;
            bwCombine.ProgressChanged += new ProgressChangedEventHandler(bwCombine_ProgressChanged);
        }

        /// <summary>
        /// 合并线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwCombine_DoWork(object sender, DoWorkEventArgs e)
        {
            // Start time used for the elapsed seconds in the final log message.
            DateTime nowTime = DateTime.Now;
            try
            {
                //不允许操作按钮
                for (int i = 0; i < tsMainTool.Items.Count; i++)
                {
                    // Disabling every toolbar item also disables the run button, which
                    // Main_FormClosing reads as a merge in progress.
                    tsMainTool.Items[i].Enabled = false;
                }

                // Clearing the log does not touch the line buffer or the output file, so this one
                // button stays usable.
                tsbClearLog.Enabled = true;//可以清理日志，无影响

                // Every line of every queued file is held here before anything is written, so
                // memory grows with the total input size.
                List<string> totalList = new List<string>();

                for (int i = 0; i < listViewFile.Items.Count; i++)
                {
                    string fileName = listViewFile.Items[i].SubItems[1].Text;
                    string filePath = listViewFile.Items[i].SubItems[2].Text;

                    // These messages pass progress 0, so the bar is reset to 0 while files are
                    // read; only the write loop advances it.
                    bwCombine.ReportProgress(0, "开始读取数据【" + fileName + "】：");
                    int fileLineTotal = 0;
                    using (StreamReader sr = new StreamReader(filePath))
                    {
                        while (!sr.EndOfStream)
                        {
                            string s = sr.ReadLine();
                            // Only exactly empty lines are dropped; lines of spaces are kept and
                            // counted. For the lines "a", "" and " ", two are kept.
                            if (!s.Equals(""))
                            {
                                fileLineTotal += 1;
                                totalList.Add(s); //一行一行的把内容导入到缓存
                            }
                        }

                        sr.Close();
                    }

                    // Logs the per-file count and the running total. After a 3-line file and then
                    // a 5-line file, the second message shows 5 and total 8.
                    bwCombine.ReportProgress(0, "【" + fileName + "】：完成！数据行数:" + fileLineTotal + " 总计:" + totalList.Count);
                }

                bwCombine.ReportProgress(0, "全部读取完成！开始写入文件….");

                int totalLines = totalList.Count;
                // Hyphens replace colons in the time because colons are not allowed in Windows
                // file names. The line count is appended after 行数.
                string newFileName = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss-") + "行数" + totalLines + ".txt";
                // For 250 lines this is 250 / 100 = 2, so a step is reported every second line.
                // For 40 lines integer division gives 0, which is clamped to 1 so the modulo below
                // never divides by zero.
                int linesPerStep = Math.Max(1, totalLines / tspbFoot.Maximum);
                int progress = 0;

                //写入文件
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\" + newFileName, true))//导入的文件名称   true 表示追加
                {
                    // The writer above creates the file in Application.StartupPath or appends to
                    // it (second argument true). count is the 1-based number of the line about to
                    // be written.
                    int count = 0;
                    foreach (string s in totalList)
                    {
                        count++;
                        // progress is incremented after each report and allowed through while it
                        // is at most 100. For 250 lines, reports go out at counts 2, 4, and so on
                        // up to 202, carrying values 0 to 100, and then stop.
                        if (count % linesPerStep == 0 && progress <= tspbFoot.Maximum)
                        {
                            bwCombine.ReportProgress(progress++, "已写入" + count + "行，还剩" + (totalList.Count - count) + "行没导入");
                        }

                        sw.WriteLine(s);
                    }

                    sw.Flush();
                    sw.Close();
                }

                // totalLines was captured earlier, so the final message still has the count after
                // the list is emptied.
                totalList.Clear();
                totalList = null;
                string str = "成功将合并数据写入到到程序所在目录，路径为：" + newFileName + " ，共计写入" + totalLines + "行，共耗费" + (DateTime.Now - nowTime).TotalSeconds.ToString() + "秒。";
                bwCombine.ReportProgress(0, str);
            }
            catch (Exception ex)
            {
                // Any read or write exception ends the run at that point; the finally block still
                // restores the toolbar.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
            finally
            {
                //重新允许操作按钮
                for (int i = 0; i < tsMainTool.Items.Count; i++)
                {
                    // Re-enabling the run button clears the busy state that Main_FormClosing
                    // checks.
                    tsMainTool.Items[i].Enabled = true;
                }
                tspbFoot.Value = 0;

                // Forces a collection so the released line buffer is reclaimed right away.
                GC.Collect();//垃圾回收【调用后台垃圾回收】
            }
        }

        /// <summary>
        /// 输出后台进度记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwCombine_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The bar rejects values outside Minimum to Maximum; the DoWork calls only pass 0 to
            // 100.
            tspbFoot.Value = e.ProgressPercentage;
            // Every ReportProgress call in DoWork passes a string as user state.
            String str = e.UserState.ToString();

            // Newest entry goes on top. Past 100 entries the bottom (oldest) one is dropped.
            listBoxLog.Items.Insert(0, "【" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "】  " + str);
            if (listBoxLog.Items.Count > 100)
            {
                listBoxLog.Items.RemoveAt(listBoxLog.Items.Count - 1);
            }
        }

        /// <summary>
        /// 清理日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbClearLog_Click(object sender, EventArgs e)
        {
            listBoxLog.Items.Clear();
        }

        /// <summary>
        /// 删除所选中的文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDeleteFile_Click(object sender, EventArgs e)
        {
            DeleteFile();
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDeleteAll_Click(object sender, EventArgs e)
        {
            listViewFile.Items.Clear();
        }

        /// <summary>
        /// 退出程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 退出弹窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // StartRun disables every toolbar item, including the run button, until its finally
            // block runs, so a disabled run button means a merge is still going.
            if (!tsbRun.Enabled)//合并按钮不可用表示正在进行合并，无法退出
            {
                MessageBox.Show("正在进行数据合并，请稍等！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }

            // Any answer other than OK, including closing the prompt, keeps the window open.
            DialogResult dr = MessageBox.Show("是否退出？", "退出", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 开始合并
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRun_Click(object sender, EventArgs e)
        {
            // With an empty queue the run only logs a warning and no thread is started.
            if (listViewFile.Items.Count == 0)
            {
                UpdateListBoxLog("请添加需要合并的文件", LogStatus.Warn);
                return;
            }

            // A background thread does not keep the process alive after the window closes. All
            // control access from StartRun goes through Invoke or UpdateListBoxLog.
            Thread t = new Thread(StartRun);
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// 开始合并
        /// </summary>
        private void StartRun()
        {
            DateTime nowTime = DateTime.Now;
            try
            {
                //在界面线程上不允许操作按钮，并取出合并队列
                ListViewItem[] items = null;
                // Invoke blocks until the delegate has run on the UI thread, so items is filled
                // before the loop below reads it. The copied array lets the loop read rows without
                // enumerating ListView.Items from this thread.
                this.Invoke(new Action(() =>
                {
                    for (int i = 0; i < tsMainTool.Items.Count; i++)
                    {
                        tsMainTool.Items[i].Enabled = false;
                    }

                    tsbClearLog.Enabled = true;
                    items = new ListViewItem[listViewFile.Items.Count];
                    listViewFile.Items.CopyTo(items, 0);
                }));

                List<string> totalList = new List<string>();

                for (int i = 0; i < items.Length; i++)
                {
                    string fileName = items[i].SubItems[1].Text;
                    string filePath = items[i].SubItems[2].Text;

                    // Each call is marshalled to the UI thread, and Success turns the log text
                    // green.
                    UpdateListBoxLog("开始读取数据【" + fileName + "】：", LogStatus.Success);
                    int fileLineTotal = 0;
                    using (StreamReader sr = new StreamReader(filePath))
                    {
                        while (!sr.EndOfStream)
                        {
                            string s = sr.ReadLine();
                            if (!s.Equals(""))
                            {
                                fileLineTotal += 1;
                                totalList.Add(s);
                            }
                        }

                        sr.Close();
                    }

                    UpdateListBoxLog("【" + fileName + "】：完成！数据行数:" + fileLineTotal + " 总计:" + totalList.Count, LogStatus.Success);
                }

                UpdateListBoxLog("全部读取完成！开始写入文件….", LogStatus.Success);

                int totalLines = totalList.Count;
                string newFileName = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss-") + "行数" + totalLines + ".txt";
                // Same step rule as the worker: 250 lines give 2, and fewer than 100 lines give 1.
                int linesPerStep = Math.Max(1, totalLines / tspbFoot.Maximum);
                // The bar is reset here and then raised one unit per step inside the loop.
                this.Invoke(new Action(() => tspbFoot.Value = 0));

                using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\" + newFileName, true))
                {
                    int count = 0;
                    foreach (string s in totalList)
                    {
                        count++;
                        // Stops at Maximum. For 250 lines the bar rises at counts 2 through 200,
                        // reaching 100. For 50 lines the step is 1 and the bar ends at 50.
                        if (count % linesPerStep == 0 && tspbFoot.Value < tspbFoot.Maximum)
                        {
                            this.Invoke(new Action(() => tspbFoot.Value += 1));
                        }

                        sw.WriteLine(s);
                    }

                    sw.Flush();
                    sw.Close();
                }

                totalList.Clear();
                totalList = null;
                string str = "成功将合并数据写入到到程序所在目录，路径为：" + newFileName + " ，共计写入" + totalLines + "行，共耗费" + (DateTime.Now - nowTime).TotalSeconds.ToString() + "秒。";
                UpdateListBoxLog(str, LogStatus.Success);
            }
            catch (Exception ex)
            {
                // Any read or write exception ends the merge here; the finally block below still
                // re-enables the toolbar.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
            finally
            {
                //重新允许操作按钮
                this.Invoke(new Action(() =>
                {
                    // Runs back on the UI thread to restore the toolbar and reset the bar, even
                    // after an exception.
                    for (int i = 0; i < tsMainTool.Items.Count; i++)
                    {
                        tsMainTool.Items[i].Enabled = true;
                    }
                    tspbFoot.Value = 0;
                }));

                GC.Collect();//垃圾回收
            }
        }

        /// <summary>
        /// 输出后台进度记录
        /// </summary>
        /// <param name="str"></param>
        private void UpdateListBoxLog(string str, LogStatus status = LogStatus.Normal)
        {
            // InvokeRequired is true off the UI thread. The method then re-enters itself on the UI
            // thread with the same arguments.
            if (this.listBoxLog.InvokeRequired)
            {
                this.Invoke(new Action<string, LogStatus>(this.UpdateListBoxLog), str, status);
            }
            else
            {
                // ForeColor applies to the whole ListBox, so every entry takes the color of the
                // latest status. Error and Fail both give red, Normal gives black.
                if (status == LogStatus.Error)
                {
                    listBoxLog.ForeColor = System.Drawing.Color.Red;
                }
                else if (status == LogStatus.Success)
                {
                    listBoxLog.ForeColor = System.Drawing.Color.Green;
                }
                else if (status == LogStatus.Warn)
                {
                    listBoxLog.ForeColor = System.Drawing.Color.Orange;
                }
                else if (status == LogStatus.Fail)
                {
                    listBoxLog.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    listBoxLog.ForeColor = System.Drawing.Color.Black;
                }

                listBoxLog.Items.Insert(0, "【" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "】  " + str);
                // Keeps at most 100 entries by dropping the oldest, which is the last item.
                if (listBoxLog.Items.Count > 100)
                {
                    listBoxLog.Items.RemoveAt(listBoxLog.Items.Count - 1);
                }
            }
        }

        /// <summary>
        /// 打开网站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbWeb_Click(object sender, EventArgs e)
        {
            // Passes a fixed web address to Process.Start so the system's default handler opens
            // it.
            Process.Start("http://www.toolsite.example");
        }

        /// <summary>
        /// 查看使用说明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbInstruction_Click(object sender, EventArgs e)
        {
            Process.Start("http://help.toolsite.example");
        }
        #endregion

        #region 文件操作逻辑 & 辅助逻辑

        /// <summary>
        /// 计算文件大小
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static string CountSize(long size)
        {
            // Uses 1024-based units. 500 gives "500.00 B", 1536 gives "1.50 K", and 3221225472
            // gives "3.00 G". Negative sizes fall into the byte branch.
            string strSize = "";
            if (size < 1024.00)
                strSize = size.ToString("F2") + " B";
            else if (size >= 1024.00 && size < 1048576)
                strSize = (size / 1024.00).ToString("F2") + " K";
            else if (size >= 1048576 && size < 1073741824)
                strSize = (size / 1024.00 / 1024.00).ToString("F2") + " M";
            else if (size >= 1073741824)
                strSize = (size / 1024.00 / 1024.00 / 1024.00).ToString("F2") + " G";
            return strSize;
        }

        /// <summary>
        /// 拖动到 listview上面时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewFile_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // FileDrop data holds the full paths of the dropped files and folders.
                Array arrayForDrop = ((Array)e.Data.GetData(DataFormats.FileDrop));

                foreach (object eachOne in arrayForDrop)
                {
                    string path = eachOne.ToString();

                    FileInfo fi = new FileInfo(path);

                    // A dropped folder is expanded recursively to its .txt files; anything else is
                    // handled as a single path.
                    if ((fi.Attributes & FileAttributes.Directory) != 0)
                    {
                        // getAllFiles returns the paths joined with '|'. Since '|' cannot appear
                        // in a Windows path, splitting on it recovers each path.
                        path = getAllFiles(path);
                        if (!path.Equals(""))
                        {
                            string[] pathArray = path.Split('|');
                            for (int i = 0; i < pathArray.Length; i++)
                            {
                                AddFileInfo(pathArray[i]);
                            }
                        }
                    }
                    else if (System.IO.File.Exists(path))
                    {
                        // Paths that are neither folders nor existing files are ignored. A
                        // non-.txt file is rejected and logged by AddFileInfo.
                        AddFileInfo(path);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the rest of the dropped items; rows already added stay in the
                // queue.
                UpdateListBoxLog(ex.Message, LogStatus.Error);
            }
        }

        /// <summary>
        /// 拖动时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewFile_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; any other data shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;//if 数据格式正确，光标设置为允许放下
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// 递归获取文件夹里文件信息
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string getAllFiles(string path)
        {
            // Collects the .txt files of this folder first, then those of each subfolder
            // depth-first. A folder holding a.txt and sub\b.txt yields their two full paths joined
            // by '|'. The result is empty if path is not a directory or nothing matches.
            System.Text.StringBuilder files = new System.Text.StringBuilder("");
            if (System.IO.Directory.Exists(path))
            {
                string[] thisFiles = System.IO.Directory.GetFiles(path); //得到该路径下的文件
                foreach (string file in thisFiles)
                {
                    // The extension is lower-cased, so .TXT files match too.
                    string fileType = System.IO.Path.GetExtension(file).ToLower(); //得到该文件的后缀名
                    if (fileType.Equals(".txt"))
                    {
                        files.Append((files.Length == 0 ? "" : "|") + file); //文件名拼接在一起
                    }
                }
                string[] folders = System.IO.Directory.GetDirectories(path); //递归
                foreach (string folder in folders)
                {
                    // Recursion into each subfolder.
                    string subStr = getAllFiles(folder);
                    if (!subStr.Equals(""))
                    {
                        // The separator is only added when both sides are non-empty, so the result
                        // never starts with '|' or contains '||'.
                        files.Append((files.Length == 0 ? "" : "|") + subStr);
                    }
                }
            }
            return files.ToString();
        }

        /// <summary>
        /// 添加文件到 列表视图中
        /// </summary>
        /// <param name="filePath">文件路径</param>
        private void AddFileInfo(string filePath)
        {
            // The extension check below is case-insensitive; rejections are logged as errors
            // instead of thrown.
            string filename = Path.GetFileName(filePath);

            string fileType = System.IO.Path.GetExtension(filePath).ToLower(); //得到该文件的后缀名
            if (!fileType.Equals(".txt"))
            {
                UpdateListBoxLog("【" + filename + "】：" + "不是 txt 文件，错误", LogStatus.Error);
                return;
            }

            // A duplicate is an exact match on the full path column.
            if (FileIsExist(filePath))
            {
                UpdateListBoxLog("【" + filename + "】：" + "已加入清单，错误", LogStatus.Error);
                return;
            }

            FileInfo fi = new FileInfo(filePath);

            // Size is read once, when the file is added; later changes to the file are not
            // reflected in the row.
            string fileSize = CountSize(fi.Length);

            // Rows are appended with number position+1. DeleteFile renumbers rows after a removal.
            int index = listViewFile.Items.Count;
            listViewFile.Items.Insert(index, new ListViewItem(new String[] { (index + 1).ToString(), filename, filePath, fileSize }));
        }


        /// <summary>
        /// 右键菜单弹出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewFile_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The context menu appears at the click point, in the list view's own coordinates.
                cmsListViewFile.Show(listViewFile, e.Location);
            }
        }

        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListViewFileTSMAddFile_Click(object sender, EventArgs e)
        {
            AddFile();
        }

        /// <summary>
        /// 执行添加文件操作
        /// </summary>
        private void AddFile()
        {
            try
            {
                // The dialog allows multiple .txt files, and each goes through AddFileInfo.
                if (ofdFile.ShowDialog() == DialogResult.OK)
                {
                    string[] fileNames = ofdFile.FileNames;
                    for (int i = 0; i < fileNames.Length; i++)
                    {
                        AddFileInfo(fileNames[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        private void DeleteFile()
        {
            try
            {
                // Nothing selected gives a warning and leaves the queue unchanged.
                if (listViewFile.SelectedIndices.Count == 0)
                {
                    MessageBox.Show("请选择要删除的文件", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    return;
                }

                // Single selection means at most one index is present.
                int index = listViewFile.SelectedIndices[0];
                string filename = listViewFile.Items[index].SubItems[1].Text;

                listViewFile.Items.RemoveAt(index);

                // Renumbers column 0 so it stays 1..n. Removing the second of three rows leaves
                // rows numbered 1 and 2.
                for (int i = 0; i < listViewFile.Items.Count; i++)
                {
                    listViewFile.Items[i].SubItems[0].Text = (i + 1).ToString();
                }

                MessageBox.Show("已将【" + filename + "】从合并文件队列中删除", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        private void tsmiDeleteFile_Click(object sender, EventArgs e)
        {
            DeleteFile();
        }

        private void tsmiDeleteAllFile_Click(object sender, EventArgs e)
        {
            // Clearing the whole queue needs no renumbering.
            listViewFile.Items.Clear();
        }

        private void tsmiAddFolder_Click(object sender, EventArgs e)
        {
            // Unlike drag-and-drop, only the chosen folder's top-level files are taken, not its
            // subfolders.
            if (fbdFolder.ShowDialog() == DialogResult.OK)
            {
                string path = fbdFolder.SelectedPath;
                DirectoryInfo dir = new DirectoryInfo(path);

                // There is no filter here, so each non-.txt file produces an error entry from
                // AddFileInfo.
                FileInfo[] fileInfoArray = dir.GetFiles();
                foreach (FileInfo file in fileInfoArray)
                {
                    AddFileInfo(file.FullName);
                }
            }
        }
        #endregion
    }
}
