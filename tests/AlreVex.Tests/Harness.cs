using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlreVex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlreVex.Tests
{
    /// <summary>
    /// A window that hosts one MyActiveX as the example does (closing it calls Stop), a data file of
    /// the stand-in's in a temp folder named in VIDEOSERVER_DATA, the control's own handlers called
    /// as a click calls them, and a timer that answers its message boxes and its folder dialog.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        const string DataTemplate = @"<videoserver heartbeat=""{0}"">
  <user name=""tester"" password=""{1}"" />
  <department name=""总部"">
    <department name=""一号楼"">
      <device id=""NVR1"" title=""录像机"" online=""1"">
        <channel num=""1"" title=""前门"" /><channel num=""2"" title=""后门"" /><channel num=""3"" title=""大厅"" />
      </device>
      <device id=""CAM2"" title=""仓库"" online=""0""><channel num=""1"" title=""通道1"" /></device>
    </department>
    <device id=""CAM1"" title=""大门"" online=""1""><channel num=""1"" title=""通道1"" /></device>
    <device id=""NVR2"" title=""旧录像机"" online=""0"">
      <channel num=""1"" title=""东"" /><channel num=""2"" title=""西"" />
    </device>
  </department>
  <record device=""CAM1"" channel=""1"" storage=""2"" start=""2017-12-12T08:00:00"" end=""2017-12-12T09:00:00"" size=""512000"" />
  <record device=""CAM1"" channel=""1"" storage=""3"" start=""2017-12-12T10:00:00"" end=""2017-12-12T11:00:00"" size=""1024"" />
  <record device=""CAM1"" channel=""1"" storage=""2"" start=""2017-12-13T08:00:00"" end=""2017-12-13T09:00:00"" size=""2048"" />
  <record device=""NVR1"" channel=""2"" storage=""2"" start=""2017-12-12T12:00:00"" end=""2017-12-12T12:30:00"" size=""3072"" />
</videoserver>";

        public readonly string Dir;
        public readonly Form Form;
        public readonly MyActiveX Control;
        /// <summary>Each message box shown, as "caption: text", answered with OK.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The folder that the folder dialog answers with.</summary>
        public string PickFolder;
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();

        public Harness(int heartbeat = 60)
        {
            Dir = Path.Combine(Path.GetTempPath(), "alrevex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            WriteData(heartbeat, "pw");
            Environment.SetEnvironmentVariable("VIDEOSERVER_DATA", Path.Combine(Dir, "videoserver.xml"));

            Form = new Form();
            Form.ClientSize = new Size(1070, 620);
            Control = new MyActiveX();
            Control.Dock = DockStyle.Fill;
            Form.Controls.Add(Control);
            Form.FormClosed += (s, e) => Control.Stop();
            Form.Show();
            answerer.Interval = 50;
            answerer.Tick += Answer;
            answerer.Start();
        }

        public void WriteData(int heartbeat, string password)
        {
            string path = Path.Combine(Dir, "videoserver.xml");
            File.WriteAllText(path + ".new", string.Format(DataTemplate, heartbeat, password));
            File.Copy(path + ".new", path, true);
        }

        /// <summary>Start, as the page calls it, then waits until the device status is loaded.</summary>
        public void Start(string password = "pw")
        {
            Control.Start("127.0.0.1", "9000", "tester", password);
            if (password == "pw")
            {
                WaitFor(() => Text(Live(0)).Contains("设备状态加载完毕"));
            }
        }

        public void Dispose()
        {
            answerer.Stop();
            Form.Close();
            Form.Dispose();
            Directory.Delete(Dir, true);
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo owner = open.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                FolderBrowserDialog folder = owner == null ? null : owner.GetValue(open) as FolderBrowserDialog;
                if (text != null)
                {
                    Messages.Add(open.Text + ": " + text.GetValue(open));
                    open.Close();
                }
                else if (folder != null)
                {
                    folder.SelectedPath = PickFolder;
                    open.DialogResult = DialogResult.OK;
                }
            }
        }

        public static void WaitFor(Func<bool> done, int seconds = 15)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>Pumps the window's messages for a while, as time passes for a user.</summary>
        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public T Field<T>(string name)
        {
            return (T)typeof(MyActiveX).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Control);
        }

        public void Set(string name, object value)
        {
            typeof(MyActiveX).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Control, value);
        }

        /// <summary>Calls one of the control's own event handlers, as a click on it does.</summary>
        public void Call(string handler, object sender = null, EventArgs args = null)
        {
            typeof(MyActiveX).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Control, new object[] { sender, args ?? EventArgs.Empty });
        }

        /// <summary>Esc pressed while the named child of the control has the focus.</summary>
        public void PressEscape(string focused)
        {
            Control child = Field<Control>(focused);
            Message key = Message.Create(child.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);   // WM_KEYDOWN
            child.PreProcessMessage(ref key);
        }

        public CtlVideoPanel Live(int win) { return Field<CtlVideoPanel>("PanelVideoLive" + (win + 1)); }
        public CtlVideoPanel Playback { get { return Field<CtlVideoPanel>("VideoPanelPalyback"); } }
        public CtlTreeViewDevice LiveTree { get { return Field<CtlTreeViewDevice>("TreeViewDeviceLive"); } }
        public CtlTreeViewDevice RecordTree { get { return Field<CtlTreeViewDevice>("TreeViewDevicePalyback"); } }

        static object PanelField(CtlVideoPanel panel, string name)
        {
            return typeof(CtlVideoPanel).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
        }

        public static string Text(CtlVideoPanel panel) { return (string)PanelField(panel, "frameText") ?? ""; }
        public static string Title(CtlVideoPanel panel) { return (string)PanelField(panel, "titleText"); }
        public static Bitmap Frame(CtlVideoPanel panel) { return (Bitmap)PanelField(panel, "frame"); }

        /// <summary>The text that the stand-in drew on the panel's frame; "" when it shows none.</summary>
        public static string FrameText(CtlVideoPanel panel)
        {
            Bitmap frame = Frame(panel);
            return frame == null ? "" : (string)frame.Tag;
        }

        /// <summary>Waits a while and says whether the panel got no new frame in it.</summary>
        public static bool Still(CtlVideoPanel panel)
        {
            Bitmap before = Frame(panel);
            Pump(700);
            return Frame(panel) == before;
        }

        /// <summary>The node reached by these texts from the root, each level expanded as a user does.</summary>
        public static TreeNode Node(TreeView tree, params string[] path)
        {
            TreeNode node = tree.Nodes[0];
            foreach (string text in path)
            {
                node.Expand();
                node = FindNode(node, text);
            }
            return node;
        }

        static TreeNode FindNode(TreeNode parent, string text)
        {
            foreach (TreeNode child in parent.Nodes)
            {
                if (child.Text == text)
                {
                    return child;
                }
                child.Expand();
                TreeNode found = FindNode(child, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>A mouse click (or double-click) on the node, raised on the tree as the mouse raises it.</summary>
        public static void Click(CtlTreeViewDevice tree, TreeNode node, MouseButtons button, bool twice = false)
        {
            Point at = node == null ? new Point(tree.Width - 5, tree.Height - 5)
                : new Point(node.Bounds.X + node.Bounds.Width / 2, node.Bounds.Y + node.Bounds.Height / 2);
            typeof(TreeView).GetMethod(twice ? "OnMouseDoubleClick" : "OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new MouseEventArgs(button, twice ? 2 : 1, at.X, at.Y, 0) });
        }

        public void DoubleClick(params string[] path)
        {
            Click(LiveTree, Node(LiveTree, path), MouseButtons.Left, true);
        }
    }
}
