/*
 * Drives the Main window as a user would: each test gets its own shown form and empty temp folder,
 * finds controls by their designer names, and fires clicks or drag-drop events directly. Modal
 * dialogs are answered by a UI-thread timer that keeps ticking inside the dialog's nested message
 * loop. Background work is awaited by pumping messages until a condition holds. Results are read
 * from the queue ListView's rows and the log ListBox, whose newest entry sits at index 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TXTCombine.Tests
{
    /// <summary>
    /// 像 Program 一样打开主窗口，按设计器里的名称找到控件并点击
    /// </summary>
    public class MainTests : IDisposable
    {
        /// <summary>
        /// A fresh folder per test instance, since xUnit builds a new instance for each test, so no
        /// test sees another's files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "txtcombine-" + Guid.NewGuid().ToString("N"));
        private readonly Main form = new Main();

        public MainTests()
        {
            Directory.CreateDirectory(dir);
            // Showing the form runs its Load handler, which fills in the queue columns.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // Recursive, because MakeFile may have created subfolders.
            Directory.Delete(dir, true);
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches all nested children and takes the first match; a misspelt name throws on
            // the empty array instead of returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        private ListView Queue { get { return Find<ListView>("listViewFile"); } }

        private ListBox Log { get { return Find<ListBox>("listBoxLog"); } }

        private ToolStripItem Tool(string name)
        {
            return Find<ToolStrip>("tsMainTool").Items[name];
        }

        private ToolStripItem Menu(string name)
        {
            return Queue.ContextMenuStrip.Items[name];
        }

        private string MakeFile(string name, string text)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        private void Drop(string path)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { path });
            // Calls OnDragDrop directly, skipping DragEnter, with the path as a one-item FileDrop
            // list.
            Raise(Queue, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
        }

        /// <summary>
        /// 调用控件受保护的 On 事件方法，如同用户的操作
        /// </summary>
        private static void Raise(Control control, string handler, EventArgs e)
        {
            // Looks the protected method up on Control itself, so it works for any subclass, and
            // passes e as its only argument.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// 点击时出现的每个模态窗口都由 answer 作答，返回它们的标题
        /// </summary>
        private List<string> Answer(ToolStripItem item, Action<Form> answer)
        {
            List<Form> answered = new List<Form>();
            // A Forms timer ticks on the UI thread and keeps ticking while PerformClick is blocked
            // inside a modal dialog's message loop.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // The answered list stops a dialog that is still closing from being
                        // answered again on the next tick.
                        if (open.Modal && open.Visible && !answered.Contains(open))
                        {
                            answered.Add(open);
                            answer(open);
                        }
                    }
                };
                timer.Start();
                item.PerformClick();
            }
            // An empty list means the click opened no modal window.
            return answered.Select(f => f.Text).ToList();
        }

        private static void Pump(Func<bool> done)
        {
            // After twenty seconds done is checked once more, so a timeout fails the test instead
            // of hanging it.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                // Pumping lets work posted back to the UI thread, such as enabling buttons or
                // adding log lines, actually run.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        private string[] Row(int index)
        {
            return Queue.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        /// <summary>
        /// 在文件对话框里先点左侧的“Personal”（上次的目录可能已被删除），再输入文件名并点“打开”
        /// </summary>
        private static void TypeFileName(Form dialog, string path)
        {
            // Only the dialog's children and their children are searched; this and the English
            // labels rely on the dialog being a managed Form.
            Raise(dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).First(c => c.Text == "Personal"), "OnClick", EventArgs.Empty);
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        }

        /// <summary>
        /// 在文件夹对话框里从“My Computer”一级级展开到 path，选中后点“OK”
        /// </summary>
        private static void PickFolder(Form dialog, string path)
        {
            TreeView tree = dialog.Controls.OfType<TreeView>().First();
            // Example: for /tmp/x the walk goes My Computer, its first child, tmp, then x; only
            // '/' separates parts, and each node is expanded before its children are searched.
            TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "My Computer");
            node.Expand();
            node = node.Nodes[0];
            foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                node.Expand();
                node = node.Nodes.Cast<TreeNode>().First(n => n.Text == part);
            }
            tree.SelectedNode = node;
            dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
        }

        [Fact]
        public void LoadShowsTheQueueColumns()
        {
            Assert.Equal(new[] { "序号", "文件名称", "文件路径", "大小" }, Queue.Columns.Cast<ColumnHeader>().Select(c => c.Text));
        }

        [Fact]
        public void DropQueuesTxtFilesAndRefusesOthers()
        {
            string a = MakeFile("a.txt", "12345");
            string csv = MakeFile("b.csv", "x");
            string c = MakeFile(Path.Combine("sub", "c.txt"), "1");

            // The folder drop queues .txt files from subfolders too and skips b.csv; five bytes
            // show as 5.00 B.
            Drop(dir);
            Assert.Equal(2, Queue.Items.Count);
            Assert.Equal(new[] { "1", "a.txt", a, "5.00 B" }, Row(0));
            Assert.Equal(new[] { "2", "c.txt", c, "1.00 B" }, Row(1));

            Drop(csv);
            Assert.EndsWith("【b.csv】：不是 txt 文件，错误", (string)Log.Items[0]);

            Drop(a);
            Assert.EndsWith("【a.txt】：已加入清单，错误", (string)Log.Items[0]);
            Assert.Equal(2, Queue.Items.Count);

            string other = MakeFile(Path.Combine("other", "a.txt"), "1");
            // The same name from another folder is accepted, since only the full path counts as a
            // duplicate, and numbering continues at 3.
            Drop(other);
            Assert.Equal(new[] { "3", "a.txt", other, "1.00 B" }, Row(2));
        }

        [Fact]
        public void AddDialogsQueueTheChosenFiles()
        {
            string a = MakeFile("a.txt", "a");
            string b = MakeFile(Path.Combine("more", "b.txt"), "b");
            MakeFile(Path.Combine("more", "c.csv"), "c");
            string d = MakeFile("d.txt", "d");

            // The folder pick queues b.txt but logs c.csv as not a txt file.
            Answer(Tool("tsbAddFile"), f => TypeFileName(f, a));
            Answer(Menu("tsmiAddFolder"), f => PickFolder(f, Path.GetDirectoryName(b)));
            Answer(Menu("ListViewFileTSMAddFile"), f => TypeFileName(f, d));

            Assert.Equal(new[] { a, b, d }, Queue.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
            Assert.EndsWith("【c.csv】：不是 txt 文件，错误", (string)Log.Items[0]);
        }

        [Fact]
        public void DeleteNeedsASelectionAndRenumbers()
        {
            Drop(MakeFile("a.txt", "a"));
            Drop(MakeFile("b.txt", "b"));

            // With nothing selected, delete only shows the 提示 prompt and removes nothing.
            Assert.Equal(new[] { "提示" }, Answer(Tool("tsbDeleteFile"), f => f.DialogResult = DialogResult.OK));
            Assert.Equal(2, Queue.Items.Count);

            Queue.Items[0].Selected = true;
            Assert.Equal(new[] { "提示" }, Answer(Menu("tsmiDeleteFile"), f => f.DialogResult = DialogResult.OK));
            Assert.Single(Queue.Items);
            // The remaining b.txt is renumbered from 2 to 1.
            Assert.Equal(new[] { "1", "b.txt" }, Row(0).Take(2));
        }

        [Fact]
        public void DeleteAllEmptiesTheQueue()
        {
            MakeFile("a.txt", "a");
            Drop(dir);
            // Delete-all shows no confirmation; a modal would block PerformClick.
            Tool("tsbDeleteAll").PerformClick();
            Assert.Empty(Queue.Items);

            Drop(dir);
            Menu("tsmiDeleteAllFile").PerformClick();
            Assert.Empty(Queue.Items);
        }

        [Fact]
        public void CombineWritesTheNonEmptyLinesInQueueOrder()
        {
            // Any control access from a worker thread now throws, so the combine must hand UI
            // updates back to the UI thread.
            Control.CheckForIllegalCrossThreadCalls = true;
            Tool("tsbRun").PerformClick();
            Assert.EndsWith("请添加需要合并的文件", (string)Log.Items[0]);

            Drop(MakeFile("b.txt", "b1\n\nb2\n"));
            Drop(MakeFile("a.txt", "a1\n"));
            // Output is written beside the program, so existing files are noted to spot the one
            // new file.
            string[] before = Directory.GetFiles(Application.StartupPath, "*.txt");
            Tool("tsbRun").PerformClick();

            string[] made = null;
            Pump(() => Tool("tsbRun").Enabled
                && (made = Directory.GetFiles(Application.StartupPath, "*.txt").Except(before).ToArray()).Length == 1
                && ((string)Log.Items[0]).Contains("成功"));
            try
            {
                // From b1, blank, b2, a1 three non-empty lines are kept in queue order, and the
                // count appears in the file name.
                Assert.EndsWith("-行数3.txt", made[0]);
                Assert.Equal(new[] { "b1", "b2", "a1" }, File.ReadAllLines(made[0]));
            }
            finally
            {
                File.Delete(made[0]);
            }
        }

        [Fact]
        public void ClearLogEmptiesTheLog()
        {
            Tool("tsbRun").PerformClick();
            Assert.NotEmpty(Log.Items);
            Tool("tsbClearLog").PerformClick();
            Assert.Empty(Log.Items);
        }

        [Fact]
        public void ExitAsksFirst()
        {
            // Cancelling keeps the window open; OK closes and disposes it.
            Answer(Tool("tsbExit"), f => f.DialogResult = DialogResult.Cancel);
            Assert.False(form.IsDisposed);
            Assert.True(form.Visible);

            Answer(Tool("tsbExit"), f => f.DialogResult = DialogResult.OK);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CountSizeChoosesTheUnit()
        {
            // Each unit is 1024 times the last: 1572864 is 1.5 × 1024², giving 1.50 M, and
            // 2147483648 is 2 × 1024³, giving 2.00 G.
            Assert.Equal("1023.00 B", Main.CountSize(1023));
            Assert.Equal("1.00 K", Main.CountSize(1024));
            Assert.Equal("1.50 M", Main.CountSize(1572864));
            Assert.Equal("2.00 G", Main.CountSize(2147483648));
        }
    }
}
