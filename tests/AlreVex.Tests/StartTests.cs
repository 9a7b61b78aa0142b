/*
 * Checks the control's start-up and session life. Start logs in and fills the live and recording
 * trees with status icons. A failed login shows the 401 text and leaves the trees empty until the
 * refresh menu retries, and the heartbeat thread notices password changes and reloads the trees.
 * Dispose ends streams, the heartbeat thread and the client. WriteData changes what the harness
 * serves between steps, so the tests depend on the order of these writes, and the last test checks
 * the IObjectSafety answers of a bare MyActiveX.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Lorlalia.VideoClient;
using Xunit;

namespace AlreVex.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_LoadsBothTreesWithIconsFromTheStatus_AndTheTabButtonsSwitch()
        {
            using (Harness h = new Harness())
            {
                h.Start();

                // Both trees are built from the same data and must match node for node.
                foreach (CtlTreeViewDevice tree in new[] { h.LiveTree, h.RecordTree })
                {
                    TreeNode root = Assert.Single(tree.Nodes.Cast<TreeNode>());
                    Assert.Equal("总部", root.Text);
                    Assert.Equal(new[] { "一号楼", "大门", "旧录像机" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    // 录像机 is not a child of the root, yet Node finds it, so the lookup reaches
                    // below the first level.
                    TreeNode nvr = Harness.Node(tree, "录像机");
                    Assert.Equal(new[] { "前门", "后门", "大厅" }, nvr.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Equal(NodeIcon.Department, Harness.Node(tree, "一号楼").ImageIndex);
                    Assert.Equal(NodeIcon.Nvr, nvr.ImageIndex);
                    Assert.Equal(NodeIcon.Ipc, nvr.Nodes[0].ImageIndex);
                    // Icons follow status: 仓库 is an offline camera, and 旧录像机 is an offline
                    // recorder whose channel 西 is offline too.
                    Assert.Equal(NodeIcon.IpcOffline, Harness.Node(tree, "仓库").ImageIndex);
                    Assert.Equal(NodeIcon.Ipc, Harness.Node(tree, "大门").ImageIndex);
                    Assert.Equal(NodeIcon.NvrOffline, Harness.Node(tree, "旧录像机").ImageIndex);
                    Assert.Equal(NodeIcon.IpcOffline, Harness.Node(tree, "旧录像机", "西").ImageIndex);
                }
                // Each pane shows its own ready text once loading ends.
                Assert.Equal(" 设备状态加载完毕，请双击摄像机打开视频。", Harness.Text(h.Live(0)));
                Assert.Equal(" 设备列表加载完毕。", Harness.Text(h.Playback));

                TabControl tabs = h.Field<TabControl>("tabControlVideo");
                // The two tab buttons switch tabControlVideo between pages 1 and 0.
                h.Call("btnTabPlayback_Click");
                Assert.Equal(1, tabs.SelectedIndex);
                h.Call("btnTabLive_Click");
                Assert.Equal(0, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void WrongPassword_ShowsTheLoginFailure_AndTheRefreshMenuLoadsTheTreesOnceItIsRight()
        {
            using (Harness h = new Harness())
            {
                h.Start("wrong");

                // The failure text is the prefix, the 401 meaning from ParseErrorCode and a blank
                // line, and the user name appears after it.
                string failure = "登录失败！ " + Common.ParseErrorCode(401) + "\r\n\r\n";
                Assert.StartsWith(failure, Harness.Text(h.Live(0)));
                Assert.StartsWith(failure, Harness.Text(h.Playback));
                Assert.Contains("tester", Harness.Text(h.Live(0)));
                Assert.Empty(h.LiveTree.Nodes);
                Assert.Empty(h.RecordTree.Nodes);

                // A right click on no node swaps the refresh menu into the tree.
                Harness.Click(h.LiveTree, null, MouseButtons.Right);
                Assert.Same(h.Control.contextMenuStripRefresh, h.LiveTree.ContextMenuStrip);
                ToolStripMenuItem refresh = h.Field<ToolStripMenuItem>("toolStripMenuItemRefresh");
                // Refreshing while the password is still wrong fails the same way and loads
                // nothing.
                refresh.PerformClick();
                Assert.StartsWith(failure, Harness.Text(h.Live(0)));
                Assert.Empty(h.LiveTree.Nodes);

                // Once WriteData makes wrong the accepted password, the same refresh logs in and
                // fills both trees.
                h.WriteData(60, "wrong");
                refresh.PerformClick();
                Harness.WaitFor(() => Harness.Text(h.Live(0)).Contains("设备状态加载完毕"));
                Assert.Equal("总部", h.LiveTree.Nodes[0].Text);
                Assert.Equal("总部", h.RecordTree.Nodes[0].Text);
            }
        }

        [Fact]
        public void Heartbeat_LogsInAgainWhenThePasswordChanges_AndReloadsTheTreesWhenItIsBack()
        {
            using (Harness h = new Harness(1))
            {
                h.Start();
                TreeNode before = h.LiveTree.Nodes[0];

                // Changing the password while running makes the heartbeat's next login fail with
                // the 401 text.
                h.WriteData(1, "changed");
                Harness.WaitFor(() => Harness.Text(h.Live(0)).StartsWith("登录失败！ " + Common.ParseErrorCode(401)));

                // With the password restored, the heartbeat logs in again and rebuilds the tree
                // with new node objects, hence NotSame.
                h.WriteData(1, "pw");
                Harness.WaitFor(() => Harness.Text(h.Live(0)).Contains("设备状态加载完毕"));
                Assert.NotSame(before, h.LiveTree.Nodes[0]);
                Assert.Equal("总部", h.LiveTree.Nodes[0].Text);

                // The page stops and starts the control again: the new session keeps its heartbeat.
                h.Control.Stop();
                h.Start();
                // After Stop and Start, the new session's heartbeat still reacts to a password
                // change.
                h.WriteData(1, "changed");
                Harness.WaitFor(() => Harness.Text(h.Live(0)).StartsWith("登录失败！ " + Common.ParseErrorCode(401)));
            }
        }

        [Fact]
        public void ClosingTheWindow_StopsStreamsHeartbeatAndSession()
        {
            // No using block: Dispose is called by hand so the state after it can be checked.
            Harness h = new Harness();
            h.Start();
            h.DoubleClick("大门");
            Harness.WaitFor(() => Harness.FrameText(h.Live(0)) != "");
            // The client and the heartbeat thread are taken before Dispose, because Dispose clears
            // the videoClient field.
            VideoClient client = h.Field<VideoClient>("videoClient");
            Thread heartbeat = h.Field<Thread>("thHeartbeat");

            h.Dispose();

            // The heartbeat thread must end within five seconds.
            Assert.True(heartbeat.Join(5000));
            Assert.Null(h.Field<VideoClient>("videoClient"));
            string errmsg;
            // The old client answers 428 to a heartbeat, the code this test expects once its
            // session is closed.
            Assert.Equal(428, client.Heartbeat(out errmsg));
            Assert.True(Harness.Still(h.Live(0)));
        }

        [Fact]
        public void ObjectSafety_AnswersForTheScriptingAndPersistenceInterfacesOnly()
        {
            const int E_FAIL = unchecked((int)0x80004005);
            const int E_NOINTERFACE = unchecked((int)0x80004002);
            // MyActiveX is used without Start; only its IObjectSafety answers are checked.
            using (MyActiveX control = new MyActiveX())
            {
                IObjectSafety safety = control;
                // Each IID pairs with the option bit it enables: 1 for the two dispatch interfaces
                // and 2 for the three persistence ones.
                var cases = new[]
                {
                    Tuple.Create("00020400-0000-0000-C000-000000000046", 1),    // IDispatch
                    Tuple.Create("a6ef9860-c720-11d0-9337-00a0c90dcaa9", 1),    // IDispatchEx
                    Tuple.Create("0000010A-0000-0000-C000-000000000046", 2),    // IPersistStorage
                    Tuple.Create("00000109-0000-0000-C000-000000000046", 2),    // IPersistStream
                    Tuple.Create("37D84F60-42CB-11CE-8135-00AA004BB851", 2),    // IPersistPropertyBag
                };
                foreach (var c in cases)
                {
                    Guid iid = new Guid(c.Item1);
                    int supported = 0, enabled = 0;
                    // Get returns S_OK with supported set to 3, both bits, and enabled set to the
                    // pair's bit.
                    Assert.Equal(0, safety.GetInterfaceSafetyOptions(ref iid, ref supported, ref enabled));
                    Assert.Equal(3, supported);
                    Assert.Equal(c.Item2, enabled);
                    // Setting exactly that bit as both mask and value is accepted.
                    Assert.Equal(0, safety.SetInterfaceSafetyOptions(ref iid, c.Item2, c.Item2));
                    // Asking for both bits fails with E_FAIL. So does asking for the other bit
                    // alone under mask 3: 3-1 gives 2, and 3-2 gives 1.
                    Assert.Equal(E_FAIL, safety.SetInterfaceSafetyOptions(ref iid, 3, 3));
                    Assert.Equal(E_FAIL, safety.SetInterfaceSafetyOptions(ref iid, 3, 3 - c.Item2));
                }

                // An IID outside the five gets E_NOINTERFACE from both calls.
                Guid other = new Guid("00000000-0000-0000-C000-000000000046");
                int s = 0, e = 0;
                Assert.Equal(E_NOINTERFACE, safety.GetInterfaceSafetyOptions(ref other, ref s, ref e));
                Assert.Equal(E_NOINTERFACE, safety.SetInterfaceSafetyOptions(ref other, 1, 1));
            }
        }
    }
}
