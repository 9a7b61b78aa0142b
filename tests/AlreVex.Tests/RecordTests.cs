/*
 * Drives the video control's playback side through the Harness: picking a device in the recording
 * tree, searching one day's recordings on the device or the platform, playing a row, changing its
 * rate, taking snapshots, and toggling full screen. It also calls the public InitPlayback,
 * Playback and CloseVideo entry points directly. Most tests call Start first, and the gate tests
 * reuse PlayGateRecording, which needs the loaded tree before it can click a node. Results are
 * checked through the harness's captured Messages, the result ListBox and the text or frame of the
 * playback pane.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Lorlalia.VideoClient;
using Xunit;

namespace AlreVex.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// Sets the date and the source radio button before the query handler runs, because the
        /// handler reads both. platform true checks the server button and false the device button.
        /// </summary>
        static void Search(Harness h, DateTime day, bool platform)
        {
            h.Field<DateTimePicker>("dateTimePickerDate").Value = day;
            h.Field<RadioButton>(platform ? "radioButtonServer" : "radioButtonDevice").Checked = true;
            h.Call("buttonQuerry_Click");
        }

        /// <summary>Chooses 大门 in the 录像 tree, searches 2017-12-12 on the device and plays the first row.</summary>
        internal static void PlayGateRecording(Harness h)
        {
            Harness.Click(h.RecordTree, Harness.Node(h.RecordTree, "大门"), MouseButtons.Left);
            Search(h, new DateTime(2017, 12, 12), false);
            h.Call("buttonReplay_Click");
        }

        /// <summary>
        /// Returns the result ListBox rows as strings. An empty array means the last search listed
        /// nothing.
        /// </summary>
        static string[] List(Harness h)
        {
            return h.Field<ListBox>("listBoxRecords").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void TreeClick_ChoosesTheDevice_AndSearchListsThatDaysRecordingsOfThatStorage()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                // Searching before any tree click yields the one select-a-device error and no
                // list.
                h.Call("buttonQuerry_Click");
                Assert.Equal(new[] { "错误: 请先在上面列表中点击选择要查询的设备！" }, h.Messages);

                Harness.Click(h.RecordTree, Harness.Node(h.RecordTree, "录像机", "后门"), MouseButtons.Left);
                // Clicking a channel under the recorder fills the selection box as recorder ->
                // channel.
                Assert.Equal("录像机 -> 后门", h.Field<TextBox>("textBoxSelected").Text);
                Search(h, new DateTime(2017, 12, 12), false);
                Assert.Equal(new[] { "12:00:00 - 12:30:00, 3MB" }, List(h));

                Harness.Click(h.RecordTree, Harness.Node(h.RecordTree, "大门"), MouseButtons.Left);
                // Clicking the camera node itself selects its channel 通道1.
                Assert.Equal("大门 -> 通道1", h.Field<TextBox>("textBoxSelected").Text);
                // The 15:00 time of day does not change the result: the same 08:00 row comes back
                // as for a midnight search, so only the date counts.
                Search(h, new DateTime(2017, 12, 12, 15, 0, 0), false);
                Assert.Equal(new[] { "08:00:00 - 09:00:00, 500MB" }, List(h));
                // The same day from the platform gives a different row, so the radio button picks
                // which storage is searched.
                Search(h, new DateTime(2017, 12, 12), true);
                Assert.Equal(new[] { "10:00:00 - 11:00:00, 1MB" }, List(h));
                Search(h, new DateTime(2017, 12, 13), true);
                Assert.Empty(List(h));
                Search(h, new DateTime(2017, 12, 14), false);
                Assert.Empty(List(h));
                // Empty results add no message, so only the first error is in Messages.
                Assert.Single(h.Messages);
            }
        }

        [Fact]
        public void Play_RunsTheRecordingsClockFromItsStart_FastSlowNormalSetItsRate_AndCloseStops()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                PlayGateRecording(h);
                Assert.Empty(h.Messages);
                Assert.Equal("大门 -> 通道1", Harness.Title(h.Playback));
                // Frame lines are camera, channel and the recording's clock. The check fixes
                // 08:00:0 and leaves the last digit open, because the clock runs on from the row's
                // 08:00:00 start while the test waits.
                Harness.WaitFor(() => Harness.FrameText(h.Playback).StartsWith("大门\n通道1\n录像 2017-12-12 08:00:0"));

                // Each rate button shows as the last frame line: fast x2, slow x0.5, normal x1.
                // WaitFor polls until a frame carries the new rate.
                h.Call("buttonFast_Click");
                Harness.WaitFor(() => Harness.FrameText(h.Playback).EndsWith("速度 x2"));
                h.Call("buttonSlow_Click");
                Harness.WaitFor(() => Harness.FrameText(h.Playback).EndsWith("速度 x0.5"));
                h.Call("buttonNormal_Click");
                Harness.WaitFor(() => Harness.FrameText(h.Playback).EndsWith("速度 x1"));

                // After closing, the pane is still and holds no frame.
                h.Call("buttonPlaybackClose_Click");
                Assert.True(Harness.Still(h.Playback));
                Assert.Null(Harness.Frame(h.Playback));
            }
        }

        [Fact]
        public void Play_WithNoListSaysToSearchFirst()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                // Playing with no search result gives the single search-first error.
                h.Call("buttonReplay_Click");
                Assert.Equal(new[] { "错误: 请先选择时间和设备并搜索录像！" }, h.Messages);
            }
        }

        [Fact]
        public void PlaybackSnapshot_SavesTheFrameInTheChosenFolder_OrSaysToSetIt()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                PlayGateRecording(h);
                // Waits for a first frame so the snapshot has something to save.
                Harness.WaitFor(() => Harness.FrameText(h.Playback) != "");

                h.Call("buttonPlaybackSnapshot_Click");
                // With no folder set the snapshot fails, and the message continues with a path
                // that is checked only up to D:.
                Assert.StartsWith("截图失败: 请先正确设置截图保存路径！ D:", h.Messages.Last());

                // The folder picked through the live setup button is also the one the playback
                // snapshot uses.
                h.PickFolder = h.Dir;
                h.Call("buttonLiveSetup_Click");
                h.Call("buttonPlaybackSnapshot_Click");
                // Exactly one jpg must appear in the folder.
                string shot = Assert.Single(Directory.GetFiles(h.Dir, "*.jpg"));
                // The name is CAM1_ch0_, then eight digits, an underscore, six digits and Z.
                Assert.Matches(@"^CAM1_ch0_\d{8}_\d{6}Z\.jpg$", Path.GetFileName(shot));
                Assert.Equal("截图成功: 截图为： " + shot, h.Messages.Last());
            }
        }

        [Fact]
        public void PlaybackFullScreen_FillsTheControl_AndEscOrTheExitMenuPutItBack()
        {
            using (Harness h = new Harness())
            {
                h.Start();
                GroupBox video = h.Field<GroupBox>("groupBox13");
                Control parent = video.Parent;
                Size size = video.Size;

                // Full screen moves groupBox13 under the control itself and docks it to fill.
                h.Call("buttonPlaybackFull_Click");
                Assert.Same(h.Control, video.Parent);
                Assert.Equal(DockStyle.Fill, video.Dock);
                // The playback panel is nine pixels narrower than the box's client area; a
                // 400-wide client area gives 391.
                Assert.Equal(video.ClientSize.Width - 9, h.Playback.Width);
                // Escape puts the box back under its old parent at the size it had before.
                h.PressEscape("buttonPlaybackFull");
                Assert.Same(parent, video.Parent);
                Assert.Equal(size, video.Size);

                h.Call("buttonPlaybackFull_Click");
                // A right click on the playback pane in full screen switches the control's menu to
                // the exit menu.
                h.Call("PanelVideoLive_MouseDown", h.Playback, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.Same(h.Control.contextMenuStripExitFull, h.Control.ContextMenuStrip);
                h.Field<ToolStripMenuItem>("toolStripMenuItemExitFull").PerformClick();
                Assert.Same(parent, video.Parent);
                // Leaving through the menu also sets Dock back to None.
                Assert.Equal(DockStyle.None, video.Dock);
            }
        }

        [Fact]
        public void InitPlayback_PlaysTheRecordingHoldingTheStart_ASpanWithNoneFails_AndCloseVideoStopsIt()
        {
            using (Harness h = new Harness())
            {
                // InitPlayback works without Start and docks the video box at once.
                h.Control.InitPlayback("127.0.0.1", "9000", "tester", "pw");
                Assert.Equal(DockStyle.Fill, h.Field<GroupBox>("groupBox13").Dock);
                // The span runs from 08:30 to 600 seconds later, inside the 08:00-09:00 device
                // recording that the search test lists.
                long start = (long)Common.ToUnixTimestamp(new DateTime(2017, 12, 12, 8, 30, 0));

                // With "3" as the third argument there is no recording at 08:30, so the pane shows
                // failure text naming the camera, channel and start time.
                h.Control.Playback("CAM1", "0", "3", start, start + 600);
                Assert.Equal("播放检测录像失败!\r\n\r\nCAM1 通道1 在 2017-12-12 08:30:00 没有录像", Harness.Text(h.Playback));

                // With "2" the recording plays, and its clock starts at the requested 08:30 rather
                // than at the recording's 08:00.
                h.Control.Playback("CAM1", "0", "2", start, start + 600);
                Harness.WaitFor(() => Harness.FrameText(h.Playback).StartsWith("大门\n通道1\n录像 2017-12-12 08:30:0"));

                // CloseVideo leaves the pane in the same state as the close button.
                h.Control.CloseVideo();
                Assert.True(Harness.Still(h.Playback));
                Assert.Null(Harness.Frame(h.Playback));
            }
        }
    }
}
