/*
 * Drives the hosted control's live-video page through Harness against the stubbed client's data:
 * the tests open a session, play cameras by double-click, context menu or the page's InitLive and
 * Live calls, and check window titles, panel texts and the control's fields. Most checks read the
 * text the stubbed client draws on each frame, so channel, stream type, pan, tilt and lens steps
 * are seen through it. Harness.Still tells a stopped window from one still drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace AlreVex.Tests
{
    public class LiveTests
    {
        /// <summary>
        /// Picks the pan-tilt line out of the drawn frame text; '.' does not match a newline, so
        /// the match ends with that line, e.g. "云台 -10,5" for pan -10 and tilt 5.
        /// </summary>
        static string Ptz(CtlVideoPanel panel)
        {
            return Regex.Match(Harness.FrameText(panel), "云台 .*").Value;
        }

        /// <summary>
        /// Double-clicks land in the first window: a camera plays stream 2, and a recorder's child
        /// node plays that channel. For the offline 仓库 the window keeps the failure text, which is
        /// the title, a blank line and the client's message, and it shows no frame.
        /// </summary>
        [Fact]
        public void DoubleClick_PlaysACameraOrARecorderChannel_AndAnOfflineCameraFails()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                CtlVideoPanel win = h.Live(0);

                h.DoubleClick("大门");
                Assert.Equal("大门 - 通道1", Harness.Title(win));
                Harness.WaitFor(() => Harness.FrameText(win).StartsWith("大门\n通道1  码流2\n"));

                h.DoubleClick("录像机", "后门");
                Assert.Equal("录像机 - 通道2", Harness.Title(win));
                Harness.WaitFor(() => Harness.FrameText(win).StartsWith("录像机\n通道2"));

                h.DoubleClick("仓库");
                Assert.Equal("仓库 - 通道1 播放失败！\r\n\r\n仓库 不在线", Harness.Text(win));
                // Still waits 700 ms, long enough for a running stream, drawn every 200 ms, to
                // replace the frame at least once.
                Assert.True(Harness.Still(win));
                Assert.Null(Harness.Frame(win));
            }
        }

        /// <summary>
        /// With four windows shown, opening 一号楼 from the right-click menu fills windows 1 to 4 in
        /// tree order with 录像机's three channels and then 仓库, whose failure is written in window 4;
        /// the focus stays on window 1.
        /// </summary>
        [Fact]
        public void OpenMenu_OpensEachCameraUnderTheNodeInTheNextWindows_UpToTheLayout()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Call("button2_Click");

                Harness.Click(h.LiveTree, Harness.Node(h.LiveTree, "一号楼"), MouseButtons.Right);
                Assert.Same(h.Control.contextMenuStripOpen, h.LiveTree.ContextMenuStrip);
                Assert.Equal("一号楼", h.LiveTree.SelectedNode.Text);
                h.Field<ToolStripMenuItem>("toolStripMenuItemOpen").PerformClick();

                Assert.Equal(new[] { "录像机 - 通道1", "录像机 - 通道2", "录像机 - 通道3", "仓库 - 通道1" },
                    Enumerable.Range(0, 4).Select(i => Harness.Title(h.Live(i))));
                Harness.WaitFor(() => Enumerable.Range(0, 3).All(i => Harness.FrameText(h.Live(i)).StartsWith("录像机\n通道" + (i + 1))));
                Assert.Contains("播放失败", Harness.Text(h.Live(3)));
                Assert.True(h.Live(0).isFocus);

                // The root holds more than four cameras: only four windows open.
                h.Call("buttonCloseAll_Click");
                Harness.Click(h.LiveTree, h.LiveTree.Nodes[0], MouseButtons.Right);
                h.Field<ToolStripMenuItem>("toolStripMenuItemOpen").PerformClick();
                // The root reaches seven channels (3 + 1 + 1 + 2), yet only four entries land in
                // playingInfos and window 5 gets no title.
                Assert.Equal(4, h.Field<Dictionary<int, MyActiveX.PlayingInfo>>("playingInfos").Count);
                Assert.Null(Harness.Title(h.Live(4)));
            }
        }

        /// <summary>
        /// button3_Click, button2_Click and button1_Click pick nine, four and one windows. Streams
        /// play in windows 6 and 2; shrinking to four must stop window 6 while window 2 keeps
        /// drawing, and shrinking to one must stop window 2 as well.
        /// </summary>
        [Fact]
        public void Layouts_ShowOneFourOrNineWindows_HiddenOnesStop_AndAClickMovesTheFocus()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Call("button3_Click");
                Assert.All(Enumerable.Range(0, 9), i => Assert.True(h.Live(i).Visible));

                h.Call("PanelVideoLive6_Click");
                Assert.True(h.Live(5).isFocus);
                Assert.False(h.Live(0).isFocus);
                h.DoubleClick("大门");
                Assert.Equal("大门 - 通道1", Harness.Title(h.Live(5)));
                Harness.WaitFor(() => Harness.FrameText(h.Live(5)) != "");

                h.Call("PanelVideoLive2_Click");
                h.DoubleClick("录像机", "前门");
                Harness.WaitFor(() => Harness.FrameText(h.Live(1)) != "");

                h.Call("button2_Click");
                Assert.Equal(new[] { true, true, true, true, false, false, false, false, false },
                    Enumerable.Range(0, 9).Select(i => h.Live(i).Visible));
                Assert.True(Harness.Still(h.Live(5)));
                Assert.False(Harness.Still(h.Live(1)));

                h.Call("button1_Click");
                Assert.Equal(new[] { true, false, false, false }, Enumerable.Range(0, 4).Select(i => h.Live(i).Visible));
                Assert.True(Harness.Still(h.Live(1)));
                GroupBox videos = h.Field<GroupBox>("groupBox3");
                // One window fills the group box's client width less 9 pixels: a client width of
                // 1000 gives 991.
                Assert.Equal(videos.ClientSize.Width - 9, h.Live(0).Width);
            }
        }

        /// <summary>
        /// Close all must empty playingInfos, put the focus back on window 1 and clear the frame of
        /// every window that was playing, here windows 1 and 4.
        /// </summary>
        [Fact]
        public void CloseAll_EmptiesEveryWindowAndStopsEveryStream()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Call("button2_Click");
                h.DoubleClick("大门");
                h.Call("PanelVideoLive4_Click");
                h.DoubleClick("录像机", "大厅");
                Harness.WaitFor(() => Harness.FrameText(h.Live(0)) != "" && Harness.FrameText(h.Live(3)) != "");

                h.Call("buttonCloseAll_Click");

                Assert.Empty(h.Field<Dictionary<int, MyActiveX.PlayingInfo>>("playingInfos"));
                Assert.True(h.Live(0).isFocus);
                Assert.True(Harness.Still(h.Live(0)) && Harness.Still(h.Live(3)));
                Assert.Null(Harness.Frame(h.Live(0)));
                Assert.Null(Harness.Frame(h.Live(3)));
            }
        }

        /// <summary>
        /// Full screen moves the video group box onto the control itself and docks it to fill.
        /// Either Esc on the full-screen button or the exit item, from the menu that a right-click
        /// on a video window installs, must restore the old parent, size and dock, along with the
        /// four-window layout.
        /// </summary>
        [Fact]
        public void FullScreen_FillsTheControl_AndEscOrTheExitMenuPutItBack()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Call("button2_Click");
                GroupBox videos = h.Field<GroupBox>("groupBox3");
                Control parent = videos.Parent;
                Size size = videos.Size;

                h.Call("buttonLiveFull_Click");
                Assert.Same(h.Control, videos.Parent);
                Assert.Equal(DockStyle.Fill, videos.Dock);
                // Two columns share the client width less 11 pixels, halved with integer division:
                // a client width of 1000 gives (1000 - 11) / 2 = 494.
                Assert.Equal((videos.ClientSize.Width - 9 - 2) / 2, h.Live(0).Width);
                h.PressEscape("buttonLiveFull");
                Assert.Same(parent, videos.Parent);
                Assert.Equal(size, videos.Size);
                Assert.True(h.Live(3).Visible);
                Assert.False(h.Live(4).Visible);

                h.Call("buttonLiveFull_Click");
                h.Call("PanelVideoLive_MouseDown", h.Live(0), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.Same(h.Control.contextMenuStripExitFull, h.Control.ContextMenuStrip);
                h.Field<ToolStripMenuItem>("toolStripMenuItemExitFull").PerformClick();
                Assert.Same(parent, videos.Parent);
                Assert.Equal(DockStyle.None, videos.Dock);
            }
        }

        /// <summary>
        /// The messages follow the order of the checks: the focused window has no stream, then the
        /// stream failed, then no save folder is set yet (the default path shown starts with D:),
        /// then success. The file name holds the device title, the zero-based channel and a
        /// timestamp ending in Z, and the file must be a JPEG.
        /// </summary>
        [Fact]
        public void Snapshot_SavesTheFocusedFrameInTheChosenFolder_OrSaysWhyNot()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.Call("buttonLiveSnapshot_Click");
                Assert.Equal(new[] { "错误: 你选择的窗口没有播放视频！" }, h.Messages);

                h.DoubleClick("仓库");
                h.Call("buttonLiveSnapshot_Click");
                Assert.Equal("截图失败: 请先播放视频！ ", h.Messages.Last());

                h.DoubleClick("大门");
                Harness.WaitFor(() => Harness.FrameText(h.Live(0)) != "");
                h.Call("buttonLiveSnapshot_Click");
                Assert.StartsWith("截图失败: 请先正确设置截图保存路径！ D:", h.Messages.Last());

                string folder = Path.Combine(h.Dir, "shots");
                Directory.CreateDirectory(folder);
                h.PickFolder = folder;
                h.Call("buttonLiveSetup_Click");
                h.Call("buttonLiveSnapshot_Click");

                string shot = Assert.Single(Directory.GetFiles(folder));
                Assert.Matches(@"^大门_ch0_\d{8}_\d{6}Z\.jpg$", Path.GetFileName(shot));
                Assert.Equal("截图成功: 截图为： " + shot, h.Messages.Last());
                using (Image image = Image.FromFile(shot))
                {
                    Assert.Equal(ImageFormat.Jpeg, image.RawFormat);
                }
            }
        }

        /// <summary>
        /// Each direction press moves the camera by 5. Left twice and up once give pan -10 and tilt
        /// 5; down twice and right once then give 5 - 10 = -5 and -10 + 5 = -5. Cruise adds 1 to
        /// the pan on each frame drawn, so three frames reach -2, and a second press stops it.
        /// </summary>
        [Fact]
        public void Ptz_PanelShowsAndHides_AndTheButtonsMoveAndCruiseTheFocusedCamera()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                GroupBox ptz = h.Field<GroupBox>("groupBox2");
                // The panel's folded height; the first press must grow it and the second must
                // restore it exactly.
                int closed = ptz.Height;
                h.Call("buttonCtrlPan_Click");
                Assert.True(ptz.Height > closed);
                h.Call("buttonCtrlPan_Click");
                Assert.Equal(closed, ptz.Height);

                h.DoubleClick("大门");
                CtlVideoPanel win = h.Live(0);
                h.Call("buttonUp_Click");
                h.Call("buttonLeft_Click");
                h.Call("buttonLeft_Click");
                Harness.WaitFor(() => Ptz(win) == "云台 -10,5");
                h.Call("buttonDown_Click");
                h.Call("buttonDown_Click");
                h.Call("buttonRight_Click");
                Harness.WaitFor(() => Ptz(win) == "云台 -5,-5");

                h.Call("buttonScan_Click");
                Harness.WaitFor(() => Ptz(win) == "云台 -2,-5");
                h.Call("buttonScan_Click");
                string stopped = Ptz(win);
                Harness.Pump(700);
                Assert.Equal(stopped, Ptz(win));
            }
        }

        /// <summary>
        /// Each lens press steps by one. Zoom in twice and out once gives 1, focus enlarge once and
        /// narrow twice gives -1, and iris enlarge twice and narrow once gives 1.
        /// </summary>
        [Fact]
        public void Lens_ZoomFocusAndIrisButtonsStepTheFocusedCamera()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.DoubleClick("大门");
                h.Call("buttonIn_Click");
                h.Call("buttonIn_Click");
                h.Call("buttonOut_Click");
                h.Call("buttonFocusEnlarg_Click");
                h.Call("buttonFocusNarrow_Click");
                h.Call("buttonFocusNarrow_Click");
                h.Call("buttonIrisEnlarg_Click");
                h.Call("buttonIrisEnlarg_Click");
                h.Call("buttonIrisNarrow_Click");
                Harness.WaitFor(() => Harness.FrameText(h.Live(0)).EndsWith("变倍 1  聚焦 -1  光圈 1"));
            }
        }

        /// <summary>
        /// InitLive docks the big panel to fill without any Start call. Live's channel argument is
        /// zero-based, so channel 1 of CAM1 asks for a second channel and fails. NVR1 with channel
        /// 2 and stream 1 draws 通道3 码流1, and CloseVideo must then stop it and clear the frame.
        /// </summary>
        [Fact]
        public void InitLive_PlaysTheCameraInTheBigPanel_AnUnknownIdOrChannelSaysSo_AndCloseVideoStopsIt()
        {
            using (Harness h = new Harness())
            {
                h.Control.InitLive("127.0.0.1", "9000", "tester", "pw");
                Assert.Equal(DockStyle.Fill, h.Field<GroupBox>("groupBox13").Dock);

                h.Control.Live("NOPE", "0", "1");
                Assert.Equal("播放失败", Harness.Title(h.Playback));
                Assert.StartsWith("设备ID不存在!!", Harness.Text(h.Playback));

                h.Control.Live("CAM1", "1", "1");
                Assert.Equal("连接摄像机失败!\r\n\r\n大门 没有通道2", Harness.Text(h.Playback));

                h.Control.Live("NVR1", "2", "1");
                Assert.Equal("录像机", Harness.Title(h.Playback));
                Harness.WaitFor(() => Harness.FrameText(h.Playback).StartsWith("录像机\n通道3  码流1\n"));

                h.Control.CloseVideo();
                Assert.True(Harness.Still(h.Playback));
                Assert.Null(Harness.Frame(h.Playback));
            }
        }

        /// <summary>
        /// With one stream in a live window and one in the big panel, a single CloseVideo must stop
        /// and clear both.
        /// </summary>
        [Fact]
        public void CloseVideo_StopsTheLiveWindowsAndTheBigPanel()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                h.DoubleClick("大门");
                RecordTests.PlayGateRecording(h);
                Harness.WaitFor(() => Harness.FrameText(h.Live(0)) != "" && Harness.FrameText(h.Playback) != "");

                h.Control.CloseVideo();

                Assert.True(Harness.Still(h.Live(0)) && Harness.Still(h.Playback));
                Assert.Null(Harness.Frame(h.Live(0)));
                Assert.Null(Harness.Frame(h.Playback));
            }
        }
    }
}
