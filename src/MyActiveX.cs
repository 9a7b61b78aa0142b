/*
 * Hosts a video-surveillance client as a scriptable COM control. A script calls Start, InitLive or
 * InitPlayback to log in through VideoClient, load the device tree and launch a heartbeat thread,
 * then calls Live, Playback or CloseVideo to drive the two players. Live video fills up to nine
 * panels keyed 0 to 8: panelVideoFocus picks the panel that the next stream and every
 * camera-control button target, and playingInfos maps each busy panel to its stream handle.
 * Recorded video, and the single-stream modes, go to one playback panel tracked by recordhandle.
 * NewFramFun routes each frame bitmap by handle to the matching panel, and the IObjectSafety
 * methods answer the container's option queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using Lorlalia.VideoClient;

namespace AlreVex
{
    [GuidAttribute("F2734C13-B6D3-49AE-9C76-D46EFB65DDB2")]
    public partial class MyActiveX : UserControl, IObjectSafety
    {        
        /// <summary>
        /// Pairs one live stream with the panel showing it. win is the panel key, handle is the
        /// value RealPlay returned, and dev and ch are what StopRealPlay, the snapshot and the
        /// camera buttons need.
        /// </summary>
        public class PlayingInfo
        {
            public int win;
            public CtlVideoPanel panel;
            /// <summary>
            /// Stays 0 when RealPlay fails. getPlayingInfo ignores handles that are not positive,
            /// so frames never reach a failed entry.
            /// </summary>
            public int handle;
            public Device dev;
            public int ch;
        }
        /// <summary>
        /// Signature used to marshal RefreshTree onto the UI thread through Invoke when Init or the
        /// status thread runs off it.
        /// </summary>
        public delegate void DeleRefreshTree(Department dpt);
        /// <summary>
        /// Signature of HeartbeatFailedEvent; code carries the non-200 result that Heartbeat
        /// returned.
        /// </summary>
        public delegate void HeartbeatFailed(object sender, int code, EventArgs e);

        /// <summary>
        /// Bundles the arguments of one live request. Start runs synchronously on the caller's
        /// thread, because LiveVideo calls it directly and no thread is created here.
        /// </summary>
        private class LiveVideoThread
        {
            public MyActiveX host;
            public Device device;
            public int ch;
            public int streamingtype;

            /// <summary>
            /// Replaces whatever plays in the focused panel. It stops the old stream, shows a
            /// connecting or offline caption, asks RealPlay for a new handle, and records the
            /// result under the focus key before checking it for failure.
            /// </summary>
            public void Start()
            {
                string errmsg="";
                PlayingInfo pi0 = null;
                // panelVideoFocus is read from host at each use, so the stop, the panel and the
                // dictionary key refer to the same window only while focus stays put during the
                // call.
                if(host.playingInfos.TryGetValue(host.panelVideoFocus, out pi0))
                {
                    host.videoClient.StopRealPlay(pi0.handle, pi0.dev, out errmsg);
                }

                // A fresh entry is built rather than reusing pi0, so a stale handle or device
                // never survives into the new stream.
                PlayingInfo pi = new PlayingInfo();
                pi.dev = device;
                pi.ch = ch;
                pi.panel = host.panelVideoLives[host.panelVideoFocus];
                pi.win = host.panelVideoFocus;
                // Channels are shown one-based, so ch 0 appears as 通道1. A status of "1" picks the
                // connecting text and any other status picks the offline text.
                pi.panel.ShowText(device.title + " - 通道" + (ch+1), device.title+" - 通道"+(ch+1) + (device.status=="1"? " 连接中...":" 不在线！"));

                pi.handle = host.videoClient.RealPlay(device, ch, streamingtype, out errmsg);
                // The entry is stored even when the handle is 0. The panel therefore counts as
                // occupied, keeps its failure caption, and is visited by the stop loops later.
                host.playingInfos[host.panelVideoFocus] = pi;
                if (pi.handle == 0)
                {
                    pi.panel.ShowText(device.title + " - 通道" + (ch + 1), device.title + " - 通道" + (ch + 1) + " 播放失败！\r\n\r\n"+errmsg);
                }
            }
        }

        #region 成员变量
        // 静态成员
        // 支持的接口ID号
        private const string _IID_IDispatch = "{00020400-0000-0000-c000-000000000046}";
        /// <summary>
        /// The IDs are compared as lower-case braced strings against riid.ToString("B"), which
        /// produces exactly that form, so the switch cases match only when the case is the same.
        /// </summary>
        private const string _IID_IDispatchEx = "{a6ef9860-c720-11d0-9337-00a0c90dcaa9}";
        private const string _IID_IPersistStorage = "{0000010a-0000-0000-c000-000000000046}";
        private const string _IID_IPersistStream = "{00000109-0000-0000-c000-000000000046}";
        private const string _IID_IPersistPropertyBag = "{37d84f60-42cb-11ce-8135-00aa004bb851}";
 
        // 两个返回值的选项 
        private const int INTERFACESAFE_FOR_UNTRUSTED_CALLER = 1;     //可以被脚本调用
        /// <summary>
        /// Both bits are OR-ed into pdwSupportedOptions, which gives 3; each interface group then
        /// enables only one of them.
        /// </summary>
        private const int INTERFACESAFE_FOR_UNTRUSTED_DATA = 2;       //可以从序列化文件中初始化
 
        // 常数 
        private const int S_OK = 0;
        /// <summary>
        /// unchecked lets these HRESULT bit patterns, which exceed int.MaxValue, be stored as
        /// negative ints.
        /// </summary>
        private const int E_FAIL = unchecked((int)0x80004005);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
 
        // 接口选项设置变量默认值        
        private bool _fSafeForScripting = true;
        /// <summary>
        /// Nothing here changes either flag, so the option methods below succeed whenever the
        /// requested bits match exactly.
        /// </summary>
        private bool _fSafeForInitializing = true;

        // 分组框背景的画刷和图片，各次重绘共用
        private static SolidBrush panelBrush = new SolidBrush(Color.FromArgb(31, 31, 31));
        /// <summary>
        /// videoBrush paints only groupBox3, the live grid background; panelBrush paints the other
        /// boxes except groupBox2, which draws ptzImage instead.
        /// </summary>
        private static SolidBrush videoBrush = new SolidBrush(Color.FromArgb(12, 12, 12));
        private static Image ptzImage = AlreVex.Properties.Resources.kz_03;

        /// <summary>
        /// Connection settings. loginAndStartup overwrites all four from its arguments, and
        /// logoutAndCleanup blanks them.
        /// </summary>
        private string serverIp = "203.0.113.10";
        private string serverPort = "9000";
        private string username = "1";
        private string password = "PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Set by the public entry point. It decides the startup layout in loginAndStartup, which
        /// StopRecordPlay form buttonPlaybackClose_Click uses, and whether Esc and right-click act
        /// at all.
        /// </summary>
        private StartType theStartType = StartType.Live;
        /// <summary>
        /// Defaults for Playback; each call to Playback replaces all five values before they are
        /// used.
        /// </summary>
        private string playbackOnlyDevid = "3301061000040";
        private int playbackOnlyCh = 0;
        private int playbackOnlySrc = 2;
        /// <summary>
        /// The times are held as doubles, but Playback fills them through long.Parse, so a
        /// fractional value from the script throws a FormatException there.
        /// </summary>
        private double playbackOnlyStarttime = Common.ToUnixTimestamp(new DateTime(2017,12,12,08,0,0));
        private double playbackOnlyEndtime = Common.ToUnixTimestamp(new DateTime(2017, 12, 12, 09, 0, 0));

        /// <summary>
        /// Live overwrites these with the script's values before calling LiveOnly.
        /// </summary>
        private string liveOnlyDevid = "3301061000000";
        private int liveOnlyCh = 0;
        /// <summary>
        /// This is also the stream type passed to RealPlay for streams opened from the tree, so a
        /// script call to Live changes the type used by later tree opens.
        /// </summary>
        public int streamType = 2;

        /// <summary>
        /// Whether the control pad group box is expanded. buttonCtrlPan_Click toggles it and passes
        /// it to AdjustUI.
        /// </summary>
        private bool showPtz = false;

        /// <summary>
        /// These are groupBox2 heights: 15 when collapsed and the designed 329 when expanded. Both
        /// are set in the constructor.
        /// </summary>
        private int ptzHeight0 = 0;
        private int ptzHeight1 = 0;
        /// <summary>
        /// The width of one toolbar button, read from buttonCloseAll (33). AdjustUI places the
        /// toolbar buttons from the right edge in multiples of it.
        /// </summary>
        private int buttonWidth = 0;

        private VideoClient videoClient = null;
        /// <summary>
        /// Loop flag of HeartbeatThread; it is cleared just before the thread is aborted.
        /// </summary>
        private bool isRunning = true;
        private Thread thHeartbeat = null;

        private Department deviceTreeRoot = null;

        /// <summary>
        /// Key in panelVideoLives of the panel that receives the next live stream and every pan,
        /// zoom, focus and iris command.
        /// </summary>
        private int panelVideoFocus = 0;
        /// <summary>
        /// Number of visible live panels (1, 4 or 9). It is also the modulus for advancing focus
        /// and the cap on streams opened by one tree request.
        /// </summary>
        private int currentVideoWin = 9;
        /// <summary>
        /// Counts the streams opened during the current tree request; toolStripMenuItemOpen_Click
        /// resets it to 0 before each request.
        /// </summary>
        private int openedcount = 0;

        /// <summary>
        /// Folder prefix for snapshot files; only buttonLiveSetup_Click changes it.
        /// </summary>
        private string sanpshotDir="D:";

        /// <summary>
        /// loginAndStartup fills this with keys 0 to 8 in panel order, and logoutAndCleanup clears
        /// it. Stop runs that cleanup before a repeated login, so the Adds do not collide.
        /// </summary>
        private Dictionary<int, CtlVideoPanel> panelVideoLives = new Dictionary<int, CtlVideoPanel>();
        /// <summary>
        /// Holds the designer locations, but only the entry for key 0 is read, as the origin of the
        /// 4-panel and 9-panel grids.
        /// </summary>
        private Dictionary<int, Point> panelVideoLocations = new Dictionary<int, Point>();
        /// <summary>
        /// Maps a panel key to its live stream. An entry exists from the RealPlay call onward, even
        /// for a failed handle, until a layout change, buttonCloseAll_Click or a newer stream in
        /// that panel replaces or removes it.
        /// </summary>
        private Dictionary<int, PlayingInfo> playingInfos = new Dictionary<int, PlayingInfo>();

        /// <summary>
        /// Handle of the single stream in the playback panel, set by RecordPlay, TimePlay or, in
        /// LiveOnly, RealPlay. A value of 0 means nothing plays, which the speed and close handlers
        /// check.
        /// </summary>
        private int recordhandle = 0;
        /// <summary>
        /// The device and channel chosen for record search. recordChannel -1 means nothing has been
        /// chosen yet, and buttonQuerry_Click rejects that.
        /// </summary>
        private Device recordDevice = null;
        private int recordChannel = -1;

        /// <summary>
        /// Flips on every scan click while the focused panel has a stream. It tracks presses rather
        /// than the camera's state, and all panels share it.
        /// </summary>
        private bool isScaning = false;

        private FormBorderStyle borderStyle = FormBorderStyle.None;
        private FormWindowState windowState = FormWindowState.Normal;
        private Rectangle workingArea = new Rectangle();

        /// <summary>
        /// Saved by buttonPlaybackFull_Click and restored by ExitFull to put groupBox13 back into
        /// its tab page at its former size.
        /// </summary>
        private Control groupBox13Parent = null;
        private Size groupBox13Size = new Size();
        private Size groupBox13ClientSize = new Size();

        /// <summary>
        /// Saved by buttonLiveFull_Click and restored by ExitFull for groupBox3, in the same way.
        /// </summary>
        private Control groupBox3Parent = null;
        private Size groupBox3Size = new Size();
        private Size groupBox3ClientSize = new Size();

        /// <summary>
        /// Result of the last search. listBoxRecords holds one line per entry in the same order, so
        /// a list index selects the matching record.
        /// </summary>
        private List<Record> records = null;

        /// <summary>
        /// Counts consecutive heartbeat failures. OnHeartbeatFailed increments it, and a successful
        /// heartbeat resets it to 0.
        /// </summary>
        private int heartbeatFailedTimes = 0;

        #endregion

        #region 成员事件
        /// <summary>
        /// Raised from the heartbeat thread, so its handlers run off the UI thread.
        /// </summary>
        public event HeartbeatFailed HeartbeatFailedEvent;
        #endregion

        #region 构造/析构
        /// <summary>
        /// Captures values from the designed layout before any resizing: the expanded pad height
        /// and the button width that AdjustUI builds on.
        /// </summary>
        public MyActiveX()
        {
            InitializeComponent();

            // 15 pixels leaves just the buttonCtrlPan header strip visible when the pad is
            // collapsed.
            ptzHeight0 = 15;
            ptzHeight1 = groupBox2.Height;
            buttonWidth = buttonCloseAll.Width;
        }
        #endregion

        #region Class Methods

        /// <summary>
        /// Common path for the three public start calls. It tears down an earlier session, stores
        /// the credentials, lays out the UI, registers the nine panels, creates VideoClient with
        /// the frame callback, logs in through Init, and finally starts the heartbeat thread.
        /// </summary>
        void loginAndStartup(object ip, object port,object user,object pwd, StartType startType)
        {
            // An existing client means a session is running. Stop closes its streams, aborts its
            // heartbeat and clears the panel dictionaries before the new session starts.
            if (videoClient != null)
            {
                Stop();
            }
            serverIp = ip.ToString();
            serverPort = port.ToString();
            username = user.ToString();
            password = pwd.ToString();
            theStartType = startType;

            //心跳异常通知处理
            HeartbeatFailedEvent += new HeartbeatFailed(OnHeartbeatFailed);

            // AdjustUI resizes only group boxes, toolbar buttons and the playback panel, so the
            // live panel locations captured below are still the designer ones.
            AdjustUI(showPtz);

            try
            {
                panelVideoLives.Add(0, PanelVideoLive1);
                panelVideoLives.Add(1, PanelVideoLive2);
                panelVideoLives.Add(2, PanelVideoLive3);
                panelVideoLives.Add(3, PanelVideoLive4);
                panelVideoLives.Add(4, PanelVideoLive5);
                panelVideoLives.Add(5, PanelVideoLive6);
                panelVideoLives.Add(6, PanelVideoLive7);
                panelVideoLives.Add(7, PanelVideoLive8);
                panelVideoLives.Add(8, PanelVideoLive9);
                panelVideoLocations.Add(0, PanelVideoLive1.Location);
                panelVideoLocations.Add(1, PanelVideoLive2.Location);
                panelVideoLocations.Add(2, PanelVideoLive3.Location);
                panelVideoLocations.Add(3, PanelVideoLive4.Location);
                panelVideoLocations.Add(4, PanelVideoLive5.Location);
                panelVideoLocations.Add(5, PanelVideoLive6.Location);
                panelVideoLocations.Add(6, PanelVideoLive7.Location);
                panelVideoLocations.Add(7, PanelVideoLive8.Location);
                panelVideoLocations.Add(8, PanelVideoLive9.Location);

                // The dictionary must be filled first, because SetPanelVideoFocus indexes all nine
                // keys.
                SetPanelVideoFocus(0);

                // Gives both device trees a reference back to this control and tells each one
                // which tab it serves.
                TreeViewDeviceLive.mf = this;
                TreeViewDeviceLive.type = TreeType.Live;
                TreeViewDevicePalyback.mf = this;
                TreeViewDevicePalyback.type = TreeType.Palyback;

                // The client is created only after the panels are registered, so frames arriving
                // through NewFramFun always find the dictionaries filled.
                videoClient = new VideoClient(serverIp, serverPort);
                // NewFramFun becomes the frame callback for every stream this client opens, both
                // live and recorded.
                videoClient.Initialize(new OnNewFramCB(NewFramFun));

                string errmsg = "";
                // Each case applies a layout and then logs in. All shows a single live panel.
                // Playback and Live both put the playback panel in full screen, which is the panel
                // that PlaybackOnly and LiveOnly draw into.
                switch(theStartType)
                {
                    case StartType.All:
                        button1_Click(null, null);
                        Init(out errmsg);
                        break;
                    case StartType.Playback:
                        buttonPlaybackFull_Click(null, null);
                        Init(out errmsg);
                        break;
                    case StartType.Live:
                        buttonPlaybackFull_Click(null, null);
                        Init(out errmsg);
                        break;
                }

                // Set again before the thread starts, because an earlier Stop cleared it.
                isRunning = true;
                thHeartbeat = new Thread(new ThreadStart(HeartbeatThread));
                thHeartbeat.Start();
            }
            catch (Exception e)
            {
                // An exception from registration, client setup or login lands here and is only
                // written to the console; in that case the heartbeat thread is never started.
                Console.WriteLine("MyActiveX()初始化：" + e.Message + "\r\n");
            }
        }
        /// <summary>
        /// Returns the fields to their pre-login state. It stops neither streams nor the heartbeat;
        /// MainForm_FormClosed does that first.
        /// </summary>
        void logoutAndCleanup()
        {
            serverIp = "";
            serverPort = "";
            username = "";
            password = "";
            theStartType = StartType.Live;

            // -= removes one occurrence of the handler added at login, so each logout balances one
            // login.
            if (HeartbeatFailedEvent.GetInvocationList().Count() > 0)
            {
                HeartbeatFailedEvent -= new HeartbeatFailed(OnHeartbeatFailed);
            }

            panelVideoLives.Clear();
            panelVideoLocations.Clear();
            TreeViewDeviceLive.mf = null;
            TreeViewDevicePalyback.mf = null;
            // Clearing the client makes the videoClient != null test in loginAndStartup report
            // that no session is running.
            videoClient = null;
            deviceTreeRoot = null;
        }

        /// <summary>
        /// Runs Init again, which logs in anew, on the third consecutive failure, or at once when
        /// the code is 428. Example: failures 1 and 2 do nothing, and failure 3 brings the count to
        /// 3 and calls Init. The count is not reset here, so failures 4, 5 and later each call Init
        /// again until a heartbeat succeeds.
        /// </summary>
        public void OnHeartbeatFailed(object sender, int code, EventArgs e)
        {
            if (++heartbeatFailedTimes >= 3 || code == 428)
            {
                string errmsg = "";
                Init(out errmsg);
            }
        }

        #region 对外接口
        /// <summary>
        /// Scripted entry that shows the full two-tab interface with live grid, trees and playback
        /// search.
        /// </summary>
        public void Start(object ip, object port, object user, object pwd)
        {
            loginAndStartup(ip, port, user, pwd, StartType.All);
        }

        /// <summary>
        /// Starts in Live mode, which shows only the full-screen playback panel. A later call to
        /// Live streams one channel into it.
        /// </summary>
        public void InitLive(object ip, object port, object user, object pwd)
        {
            loginAndStartup(ip, port, user, pwd, StartType.Live);
        }

        /// <summary>
        /// Starts in Playback mode. Playback then plays a time range into the same panel, and
        /// closing that stream passes a null device to StopRecordPlay.
        /// </summary>
        public void InitPlayback(object ip, object port, object user, object pwd)
        {
            loginAndStartup(ip, port, user, pwd, StartType.Playback);
        }

        /// <summary>
        /// Shares the full teardown: it stops both players, ends the heartbeat, uninitializes the
        /// client and clears the session state.
        /// </summary>
        public void Stop()
        {
            MainForm_FormClosed(null, null);
        }

        /// <summary>
        /// Arguments arrive from script as objects and are parsed through ToString. A non-integer
        /// value makes int.Parse throw before anything plays. Example: ch "0" selects the first
        /// channel.
        /// </summary>
        public void Live(object devid,object ch,object stream)
        {
            liveOnlyDevid = devid.ToString();
            liveOnlyCh = int.Parse(ch.ToString());
            streamType = int.Parse(stream.ToString());

            LiveOnly(liveOnlyDevid, liveOnlyCh, streamType);
        }

        /// <summary>
        /// starttime and endtime must be whole numbers, because they pass through long.Parse. They
        /// then reach TimePlay unchanged.
        /// </summary>
        public void Playback(object devid, object ch, object src, object starttime,object endtime)
        {
            playbackOnlyDevid = devid.ToString();
            playbackOnlyCh = int.Parse(ch.ToString());
            playbackOnlySrc = int.Parse(src.ToString());
            playbackOnlyStarttime = long.Parse(starttime.ToString());
            playbackOnlyEndtime = long.Parse(endtime.ToString());

            PlaybackOnly(playbackOnlyDevid, playbackOnlyCh, playbackOnlySrc, playbackOnlyStarttime, playbackOnlyEndtime);
        }

        /// <summary>
        /// Stops the playback panel first and then every live panel, without logging out.
        /// </summary>
        public void CloseVideo()
        {
            buttonPlaybackClose_Click(null,null);
            buttonCloseAll_Click(null, null);
        }
        #endregion

        /// <summary>
        /// Logs in, fetches the device tree, fills both tree views, and then starts a background
        /// thread for device status. Each failure ends the sequence and writes its reason into both
        /// players' captions. It is called at startup, from the refresh menu, and after repeated
        /// heartbeat failures.
        /// </summary>
        void Init(out string errmsg)
        {
            try
            {
                Console.WriteLine("登录视频服务器init。。。。。。");
                PanelVideoLive1.ShowText("", " 登录视频服务器...");
                VideoPanelPalyback.ShowText("", " 登录视频服务器...");

                // Only 200 counts as success; any other code is passed to Common.ParseErrorCode to
                // build the message.
                int result = videoClient.Login(username, password, out errmsg);
                if (200 != result)
                {
                    Console.WriteLine("登录失败！ " + Common.ParseErrorCode(result));
                    PanelVideoLive1.ShowText("", "登录失败！ " + Common.ParseErrorCode(result) + "\r\n\r\n" + errmsg);
                    VideoPanelPalyback.ShowText("", "登录失败！ " + Common.ParseErrorCode(result) + "\r\n\r\n" + errmsg);
                    return;
                }

                Console.WriteLine("获取设备列表。。。。。。");
                deviceTreeRoot = videoClient.GetDevices(out errmsg);
                // A null root is the failure signal, and errmsg carries the reason.
                if (null == deviceTreeRoot)
                {
                    Console.WriteLine("获取设备列表失败！ " + errmsg);
                    PanelVideoLive1.ShowText("", "获取设备列表失败！\r\n\r\n" + errmsg);
                    VideoPanelPalyback.ShowText("", "获取设备列表失败！\r\n\r\n" + errmsg);
                    return;
                }

                Console.WriteLine("LoadData。。。。。。");
                videoClient.LoadData(out errmsg);
                PanelVideoLive1.ShowText("", " 设备列表加载完毕，请双击摄像机打开视频。");
                VideoPanelPalyback.ShowText("", " 设备列表加载完毕。");

                // When OnHeartbeatFailed calls Init, it runs on the heartbeat thread, so in that
                // case the tree update is marshalled with Invoke.
                if (this.InvokeRequired)//在非同一个线程里
                {
                    DeleRefreshTree dr = new DeleRefreshTree(this.RefreshTree);
                    this.Invoke(dr, deviceTreeRoot);
                }
                else
                {
                    RefreshTree(deviceTreeRoot);
                }

                Console.WriteLine("GetStatusAndGrant。。。。。。");
                // Status loading runs on its own thread so the caller is not held up. That thread
                // refreshes the trees again when it finishes.
                Thread th = new Thread(new ThreadStart(GetStatusAndGrantThread));
                th.Start();
            }
            catch (Exception e)
            {
                errmsg = "exception";
                Console.WriteLine("Init：" + e.Message + "\r\n");
            }
        }
        #endregion

        #region UI界面处理
        /// <summary>
        /// Fits both tabs to the control's current size. The right column keeps its width and
        /// splits its height between the tree and the pad or search box. The video area on the left
        /// takes the rest, and the toolbar buttons are placed from the right edge. ptz selects the
        /// expanded or collapsed pad height.
        /// </summary>
        void AdjustUI(bool ptz)
        {
            this.Location = new Point(0, 0);
            tabControlVideo.Size = this.ClientSize;
            // The designer places the tab control at (-4, -27) inside panel1, so its header strip
            // lies above panel1's top edge. btnTabLive and btnTabPlayback switch the tabs instead.
            panel1.Size = new Size(this.Width-10, this.Height - 30);

            if (ptz)
            {
                groupBox2.Height = ptzHeight1;
            }
            else
            {
                groupBox2.Height = ptzHeight0;
            }
            // The tree box gets the height the pad leaves. Example: the designed control height of
            // 508 gives panel1 a height of 478, and with the collapsed pad of 15 the tree box is
            // 478 - 15 - 20 = 443 high.
            groupBox1.Size = new Size(groupBox1.Width, panel1.Height - groupBox2.Height-20);
            groupBox1.Location = new Point(panel1.Width - groupBox1.Width-6, groupBox1.Location.Y);
            TreeViewDeviceLive.Size = new Size(TreeViewDeviceLive.Width, groupBox1.Height - 20);
            // The pad sits 10 pixels below the tree box and shares its X.
            groupBox2.Location = new Point(panel1.Width - groupBox1.Width-6, groupBox1.Height + 10);

            // Example: a width of 907 gives panel1 a width of 897, so groupBox3 becomes 897 - 308
            // - 12 = 577 wide and 478 - 66 - 16 = 396 high.
            groupBox3.Size = new Size(panel1.Width - groupBox1.Width - 12, panel1.Height - groupBox4.Height - 16);
            groupBox4.Location = new Point(groupBox4.Location.X, groupBox3.Height + 8);
            groupBox4.Size = new Size(groupBox3.Width, groupBox4.Height);
            // Buttons are spaced from the right with gaps of a third of buttonWidth. With a width
            // of 577 and buttonWidth 33 (a third is 11): full screen lands at 577 - 33 - 11 = 533,
            // snapshot at 577 - 66 - 33 = 478, setup at 577 - 99 - 55 = 423, and close-all at 577
            // - 132 - 77 = 368.
            buttonLiveFull.Location = new Point(groupBox4.Width - buttonWidth-buttonWidth/3, buttonLiveFull.Location.Y);
            buttonLiveSnapshot.Location = new Point(groupBox4.Width - buttonWidth*2 - buttonWidth / 3 * 3, buttonLiveSnapshot.Location.Y);
            buttonLiveSetup.Location = new Point(groupBox4.Width - buttonWidth * 3 - buttonWidth / 3 * 5, buttonLiveSetup.Location.Y);
            buttonCloseAll.Location = new Point(groupBox4.Width - buttonWidth * 4 - buttonWidth / 3 * 7, buttonCloseAll.Location.Y);

            // The playback tab mirrors the live layout, using groupBox11 to groupBox14 in the same
            // roles.
            groupBox11.Size = new Size(groupBox11.Width, panel1.Height - groupBox12.Height-20);
            groupBox11.Location = new Point(panel1.Width - groupBox11.Width - 6, groupBox11.Location.Y);
            TreeViewDevicePalyback.Size = new Size(TreeViewDevicePalyback.Width, groupBox11.Height - 20);
            groupBox12.Location = new Point(panel1.Width - groupBox11.Width - 6, groupBox11.Height + 10);

            groupBox13.Size = new Size(panel1.Width - groupBox11.Width - 12, panel1.Height - groupBox14.Height-16);
            groupBox14.Location = new Point(groupBox14.Location.X, groupBox13.Height + 8);
            // Here the playback panel keeps a margin of 12 by 18 pixels inside groupBox13.
            VideoPanelPalyback.Size = new Size(groupBox13.Width-12, groupBox13.Height-18);

            groupBox14.Size = new Size(groupBox13.Width, groupBox14.Height);
            buttonPlaybackFull.Location = new Point(groupBox14.Width - buttonWidth - buttonWidth / 3, buttonPlaybackFull.Location.Y);
            buttonPlaybackSnapshot.Location = new Point(groupBox14.Width - buttonWidth * 2 - buttonWidth / 3 * 3, buttonPlaybackSnapshot.Location.Y);
        }

        #region 对服务器的访问
        /// <summary>
        /// Reloads both trees from the same Department root. It must run on the UI thread, which is
        /// why Init and GetStatusAndGrantThread call it through Invoke.
        /// </summary>
        public void RefreshTree(Department dpt)
        {
            TreeViewDeviceLive.Load(dpt);
            TreeViewDevicePalyback.Load(dpt);            
        }
        /// <summary>
        /// 实时视频
        /// </summary>
        /// <param name="device"></param>
        /// <param name="ch"></param>
        public void LiveVideo(Device device, int ch,int streamingtype)
        {            
            // Starts the stream in the focused panel. Callers that open several streams move the
            // focus afterwards.
            LiveVideoThread lt = new LiveVideoThread();
            lt.host = this;
            lt.device = device;
            lt.ch = ch;
            lt.streamingtype = streamingtype;

            lt.Start();
        }

        /// <summary>
        /// 录像
        /// </summary>
        /// <param name="device"></param>
        /// <param name="ch"></param>
        public void RecordVideo(Device device,int ch)
        {
            // Only selects the target for a search; nothing plays until buttonQuerry_Click and
            // buttonReplay_Click run. ch indexes device.channels directly, so it is zero-based.
            recordDevice = device;
            recordChannel = ch;
            textBoxSelected.Text = device.title + " -> " + device.channels[ch].title;
        }

        /// <summary>
        /// Frame callback from VideoClient. Live handles are matched first through playingInfos,
        /// then the playback handle is checked, and a frame matching neither is dropped.
        /// </summary>
        private void NewFramFun(int handle, Bitmap bmp)
        {
            PlayingInfo pi = getPlayingInfo(handle);
            if (null != pi)
            {
                pi.panel.OnNewFrame(bmp);
                return;
            }

            if (recordhandle == handle)
            {
                this.VideoPanelPalyback.OnNewFrame(bmp);
                return;
            }
        }

        /// <summary>
        /// Linear search over at most nine entries. A handle of 0 or below never matches, so frames
        /// tagged with a failed handle find nothing.
        /// </summary>
        PlayingInfo getPlayingInfo(int handle)
        {
            if (handle > 0)
            {
                foreach (KeyValuePair<int, PlayingInfo> pi in playingInfos)
                {
                    if (handle == pi.Value.handle)
                    {
                        return pi.Value;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Sleeps for the client's heartbeat span in seconds and then pings. A non-200 result
        /// raises HeartbeatFailedEvent with that code, and a 200 clears the failure count. Example:
        /// a span of 30 gives one ping about every 30 seconds plus the time the call itself takes.
        /// </summary>
        void HeartbeatThread()
        {
            while (isRunning)
            {
                string errmsg="";
                int result = 0;
                // The span is read on every round, so a new value from the client takes effect at
                // the next sleep.
                Thread.Sleep(new TimeSpan(0, 0, videoClient.GetHeartbeatSpan()));
                result = videoClient.Heartbeat(out errmsg);
                if (200 != result)
                {
                    if (HeartbeatFailedEvent != null)
                    {
                        HeartbeatFailedEvent(this, result, new EventArgs());
                    }
                }
                else
                {
                    heartbeatFailedTimes = 0;
                }
            }
        }
        /// <summary>
        /// Background step of Init. It loads device status through the client, then refreshes both
        /// trees through Invoke so they are rebuilt from the updated data. The panel captions are
        /// set directly from this thread.
        /// </summary>
        void GetStatusAndGrantThread()
        {
            try
            {
                PanelVideoLive1.ShowText("", " 设备状态加载中...");

                string errmsg = "";
                videoClient.GetStatusAndGrant(out errmsg);

                if (this.InvokeRequired)//在非同一个线程里
                {
                    DeleRefreshTree dr = new DeleRefreshTree(this.RefreshTree);
                    this.Invoke(dr, deviceTreeRoot);
                }
                else
                {
                    RefreshTree(deviceTreeRoot);
                }
                PanelVideoLive1.ShowText("", " 设备状态加载完毕，请双击摄像机打开视频。");
            }
            catch (Exception e)
            {
                Console.WriteLine("GetStatusAndGrantThread：" + e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Clears isFocus on all nine panels, sets it on win, and invalidates each panel so it
        /// repaints. win must be between 0 and 8.
        /// </summary>
        void SetPanelVideoFocus(int win)
        {
            panelVideoFocus = win;
            for (int i = 0; i < 9; i++)
            {
                panelVideoLives[i].isFocus = false;
                panelVideoLives[i].Invalidate();
            }
            panelVideoLives[win].isFocus = true;
            panelVideoLives[win].Invalidate();
        }

        /// <summary>
        /// Opens streams for a tree node into consecutive panels. A channel node opens that
        /// channel, a device node opens its channels from 0 upward, and any other node recurses
        /// into its children. Each open moves focus to the next panel modulo currentVideoWin and
        /// increments openedcount, stopping once the count reaches currentVideoWin.
        /// </summary>
        void LiveVideo(TreeNode tn0)
        {
            // With 4 visible panels and openedcount already at 4, nothing opens. Recursive calls
            // also return here, so one request never fills more panels than are visible.
            if (null == tn0 || openedcount >= currentVideoWin)
            {
                return;
            }

            Channel channel = tn0.Tag as Channel;
            if (null != channel)
            {
                Device dev0 = tn0.Parent.Tag as Device;
                if (null != dev0)
                {
                    // channel.num is one-based text, so num "3" opens channel index 2.
                    LiveVideo(dev0, int.Parse(channel.num) - 1, streamType);

                    // Example with 4 panels: focus 3 becomes (3 + 1) % 4 = 0, wrapping to the
                    // first panel, so the next stream replaces whatever panel 0 shows.
                    panelVideoFocus = ((panelVideoFocus + 1) % currentVideoWin);
                    SetPanelVideoFocus(panelVideoFocus);

                    if (++openedcount >= currentVideoWin)
                    {
                        return;
                    }
                }
            }
            else
            {
                Device dev = tn0.Tag as Device;
                if (null != dev)
                {
                    // dev.channel is the channel count, so a device with 16 channels and 9 visible
                    // panels opens only channels 0 to 8.
                    for (int i = 0; i < dev.channel; i++)
                    {
                        LiveVideo(dev, i, streamType);

                        panelVideoFocus = ((panelVideoFocus + 1) % currentVideoWin);
                        SetPanelVideoFocus(panelVideoFocus);

                        if (++openedcount >= currentVideoWin)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Group nodes recurse, and the shared openedcount caps the whole subtree
                    // rather than each child separately.
                    foreach (TreeNode tn in tn0.Nodes)
                    {
                        LiveVideo(tn);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Undoes either full-screen mode. It puts the docked group box back under its saved parent
        /// with its saved sizes, then reapplies the current live grid or resizes the playback
        /// panel. A box that is not docked Fill is left alone.
        /// </summary>
        void ExitFull()
        {
            if (groupBox3.Dock == DockStyle.Fill)
            { 
                groupBox3.Parent = groupBox3Parent;
                groupBox3.Dock = DockStyle.None;
                groupBox3.Size = groupBox3Size;
                groupBox3.ClientSize = groupBox3ClientSize;

                // The grid handlers recompute the panel sizes from groupBox3's restored client
                // size. For 1 or 4 panels they also stop any streams held by the hidden panels.
                switch(currentVideoWin)
                {
                    case 1:
                        button1_Click(null, null);
                        break;
                    case 4:
                        button2_Click(null, null);
                        break;
                    case 9:
                        button3_Click(null, null);
                        break;
                }
            }
            if (groupBox13.Dock == DockStyle.Fill)
            {
                groupBox13.Parent = groupBox13Parent;
                groupBox13.Dock = DockStyle.None;
                groupBox13.Size = groupBox13Size;
                groupBox13.ClientSize = groupBox13ClientSize;

                // Uses margins of 9 and 16, the same ones the full-screen handler applies.
                VideoPanelPalyback.Size = new Size(groupBox13.ClientSize.Width - 9, groupBox13.ClientSize.Height - 16);
                VideoPanelPalyback.BringToFront();
            }
        }

        /// <summary>
        /// Plays a time range into the playback panel. TimePlay takes the id string, so the request
        /// goes out even when GetDevice finds no device, in which case recordDevice becomes null.
        /// </summary>
        void PlaybackOnly(string devid, int ch, int src, double starttime, double endtime)
        {
            string errmsg = "";
            Device device = videoClient.GetDevice(devid);

            VideoPanelPalyback.ShowText("检测录像", "正在获取检测录像...");
            // src is passed straight through to TimePlay.
            recordhandle = videoClient.TimePlay(devid, ch, src, starttime, endtime, out errmsg);
            recordDevice = device;
            recordChannel = ch;
            if (recordhandle == 0)
            {
                Console.WriteLine("播放录像失败! " + errmsg);
                VideoPanelPalyback.ShowText("检测录像", "播放检测录像失败!\r\n\r\n" + errmsg);
            }
        }
        /// <summary>
        /// Plays one live channel into the playback panel rather than into the grid. The handle is
        /// stored in recordhandle, so NewFramFun and buttonPlaybackClose_Click treat it like a
        /// recording.
        /// </summary>
        void LiveOnly(string devid, int ch, int stream)
        {
            string errmsg = "";
            Device device = videoClient.GetDevice(devid);
            if (null != device)
            {
                VideoPanelPalyback.ShowText(device.title, "正在连接摄像机...");
                recordhandle = videoClient.RealPlay(device, ch, stream, out errmsg);
                recordDevice = device;
                recordChannel = ch;
                if (recordhandle == 0)
                {
                    Console.WriteLine("实时视频播放失败! " + errmsg);
                    VideoPanelPalyback.ShowText(device.title, "连接摄像机失败!\r\n\r\n" + errmsg);
                }
            }
            else
            {
                // On this path errmsg is still the empty string it started as, so the caption
                // shows only the fixed text.
                Console.WriteLine("设备ID不存在! " + errmsg);
                VideoPanelPalyback.ShowText("播放失败", "设备ID不存在!!\r\n\r\n" + errmsg);
            }
        }

        /// <summary>
        /// The order matters: streams are stopped while videoClient still exists, then the
        /// heartbeat ends, then the client is uninitialized, and only then are the fields cleared.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            buttonPlaybackClose_Click(null, null);
            buttonCloseAll_Click(null, null);

            if (thHeartbeat != null)
            {
                isRunning = false;
                // isRunning is cleared first so the loop would also end on its own; Abort ends the
                // thread without waiting out the current sleep.
                thHeartbeat.Abort();
            }
            if (videoClient != null)
            {
                videoClient.Uninitialize();
            }

            logoutAndCleanup();
        }
        #endregion

        #region 事件处理

        #region 云台
        /// <summary>
        /// Sends an up-move command, with argument 5, to the camera in the focused panel. If that
        /// panel has no stream entry, the click does nothing. Keyboard focus then moves to
        /// groupBox2.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            PlayingInfo pi = null;
            if (playingInfos.TryGetValue(panelVideoFocus, out pi))
            {
                videoClient.Ptz(pi.dev, pi.ch, (int)(PtzCtrlCode.PTZ_UP_MOVE), 5, out errmsg);
            }
            groupBox2.Focus();
        }

        /// <summary>
        /// Same pattern as buttonUp_Click, sending a down-move command.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            PlayingInfo pi = null;
            if (playingInfos.TryGetValue(panelVideoFocus, out pi))
            {
                videoClient.Ptz(pi.dev, pi.ch, (int)(PtzCtrlCode.PTZ_DOWN_MOVE), 5, out errmsg);
            }
            groupBox2.Focus();
        }

        /// <summary>
        /// Same pattern as buttonUp_Click, sending a left-move command.
        /// </summary>
        private void buttonLeft_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            PlayingInfo pi = null;
            if (playingInfos.TryGetValue(panelVideoFocus, out pi))
            {
                videoClient.Ptz(pi.dev, pi.ch, (int)(PtzCtrlCode.PTZ_LEFT_MOVE), 5, out errmsg);
            }
            groupBox2.Focus();
        }

        /// <summary>
        /// Same pattern as buttonUp_Click, sending a right-move command.
        /// </summary>
        private void buttonRight_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            PlayingInfo pi = null;
            if (playingInfos.TryGetValue(panelVideoFocus, out pi))
            {
                videoClient.Ptz(pi.dev, pi.ch, (int)(PtzCtrlCode.PTZ_RIGHT_MOVE), 5, out errmsg);
            }
            groupBox2.Focus();
        }
        private void buttonScan_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            PlayingInfo pi = null;
            if (playingInfos.TryGetValue(panelVideoFocus, out pi))
            {
                if (!isScaning)
                {
                    // The cruise commands take 0 as their last argument, unlike the move commands.
                    videoClient.Ptz(pi.dev, pi.ch, (int)(PtzCtrlCode.PTZ_CRUISE_START), 0, out errmsg);
                }
                else
                {
                    videoClient.Ptz(pi.dev, pi.ch, (int)(PtzCtrlCode.PTZ_CRUISE_END), 0, out errmsg);
                }
                // The flag flips only when a command was sent, so clicks on an idle panel leave it
                // unchanged.
                isScaning = !isScaning;
            }
            groupBox2.Focus();
        }
        #endregion

        #region 焦距
        /// <summary>
        /// The zoom, focus and iris handlers use CameraOperation, which takes no speed argument, on
        /// the focused panel's camera.
        /// </summary>
        private void buttonIn_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            PlayingInfo pi = null;
            if (playingInfos.TryGetValue(panelVideoFocus, out pi))
            {
                videoClient.CameraOperation(pi.dev, pi.ch, (int)(CameraOperationCode.CO_ZOOM_TELE), out errmsg);    //focus拉近
            }
            groupBox2.Focus();
        }
        private void buttonOut_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            PlayingInfo pi = null;
            if (playingInfos.TryGetValue(panelVideoFocus, out pi))
            {
                videoClient.CameraOperation(pi.dev, pi.ch, (int)(CameraOperationCode.CO_ZOOM_WIDE), out errmsg);   //focus拉远
            }
            groupBox2.Focus();
        }
        private void buttonFocusNarrow_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            PlayingInfo pi = null;
            if (playingInfos.TryGetValue(panelVideoFocus, out pi))
            {
                videoClient.CameraOperation(pi.dev, pi.ch, (int)(CameraOperationCode.CO_FOCUS_NEAR), out errmsg);  //focus缩小
            }
            groupBox2.Focus();
        }
        private void buttonFocusEnlarg_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            PlayingInfo pi = null;
            if (playingInfos.TryGetValue(panelVideoFocus, out pi))
            {
                videoClient.CameraOperation(pi.dev, pi.ch, (int)(CameraOperationCode.CO_FOCUS_FAR), out errmsg);   //focus放大
            }
            groupBox2.Focus();
        }
        private void buttonIrisNarrow_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            PlayingInfo pi = null;
            if (playingInfos.TryGetValue(panelVideoFocus, out pi))
            {
                videoClient.CameraOperation(pi.dev, pi.ch, (int)(CameraOperationCode.CO_IRIS_CLOSE), out errmsg);  //光圈缩小
            }
            groupBox2.Focus();
        }
        private void buttonIrisEnlarg_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            PlayingInfo pi = null;
            if (playingInfos.TryGetValue(panelVideoFocus, out pi))
            {
                videoClient.CameraOperation(pi.dev, pi.ch, (int)(CameraOperationCode.CO_IRIS_OPEN), out errmsg);   //光圈放大
            }
            groupBox2.Focus();
        }
        #endregion

        #region 播放

        /// <summary>
        /// Searches one whole day for the selected device and channel and lists the results. The
        /// device option uses query type 2 with priority 10, the server option type 3 with priority
        /// 30, and the day runs from 00:00:00 to 23:59:59 of the picked date.
        /// </summary>
        private void buttonQuerry_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            if (null == recordDevice || recordChannel < 0)
            {
                MessageBox.Show("请先在上面列表中点击选择要查询的设备！", "错误", MessageBoxButtons.OK);
                return;
            }

            int querryType = 2;
            int priority = 10;
            if (radioButtonServer.Checked)
            {
                querryType = 3;
                priority = 30;
            }

            // The list is cleared before the query. A failed query (null records) therefore leaves
            // it empty while records is null.
            listBoxRecords.Items.Clear();

            DateTime cdt = dateTimePickerDate.Value;
            DateTime starttime = new DateTime(cdt.Year, cdt.Month, cdt.Day, 0, 0, 0);
            DateTime endtime = new DateTime(cdt.Year, cdt.Month, cdt.Day, 23, 59, 59);

            records = videoClient.QueryRecord(starttime, endtime, recordDevice.id, recordChannel, querryType, priority, out errmsg);
            if (records != null)
            {
                foreach (Record r in records)
                {
                    string fn = r.filename;
                    // When '[' appears past index 17, the 17 characters before it become the
                    // label: '.' turns into ':' and '-' gains surrounding spaces. Example:
                    // "10.00.00-11.00.00" before the bracket is listed as "10:00:00 - 11:00:00".
                    // Otherwise the whole filename is shown.
                    int p = r.filename.IndexOf("[");
                    if (p > 17)
                    {
                        fn = r.filename.Substring(p - 17, 17);
                        fn = fn.Replace('.', ':');
                        fn = fn.Replace("-"," - ");
                    }
                    // filesize is divided by 1024 with integer division and shown with an MB
                    // label, so 5120 displays as 5.
                    listBoxRecords.Items.Add(fn +", "+ r.filesize/1024 +"MB");
                    // The selection is reset to the first row on every add, so the first record
                    // ends up selected.
                    listBoxRecords.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Closes any current playback, then plays the record at the selected list index. records
        /// and listBoxRecords share the same order, so index n is records[n].
        /// </summary>
        private void buttonReplay_Click(object sender, EventArgs e)
        {
            buttonPlaybackClose_Click(null, null);

            string errmsg = "";
            int index = listBoxRecords.SelectedIndex;
            if (index >= 0)
            {
                Record record = records[index];
                VideoPanelPalyback.ShowText(textBoxSelected.Text, textBoxSelected.Text+" 录像回放连接中...");
                recordhandle = videoClient.RecordPlay(recordDevice.id, recordChannel, record, out errmsg);
            }
            else
            {
                MessageBox.Show("请先选择时间和设备并搜索录像！", "错误", MessageBoxButtons.OK);
                return;
            }

            // If no row was selected, the method has already returned. Here a handle of 0 from
            // RecordPlay shows the no-recording message.
            if (recordhandle == 0)
            {
                MessageBox.Show("播放录像失败，你选择的时间没有录像！");
            }
        }

        /// <summary>
        /// SetPlaySpeed receives 2 for fast, -2 for slow and 0 for normal. All three buttons are
        /// hidden in the designer.
        /// </summary>
        private void buttonFast_Click(object sender, EventArgs e)
        {
            if (recordhandle != 0)
            {
                videoClient.SetPlaySpeed(recordhandle, 2);
            }
        }

        private void buttonSlow_Click(object sender, EventArgs e)
        {
            if (recordhandle != 0)
            {
                videoClient.SetPlaySpeed(recordhandle, -2);
            }
        }

        private void buttonNormal_Click(object sender, EventArgs e)
        {
            if (recordhandle != 0)
            {
                videoClient.SetPlaySpeed(recordhandle, 0);
            }
        }

        /// <summary>
        /// Single-panel layout. It hides panels 1 to 8, stops and forgets their streams, then
        /// stretches panel 0 over groupBox3 minus margins of 9 and 16. Panel 0 keeps its stream and
        /// position.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            for (int i = 1; i < 9; i++)
            {
                panelVideoLives[i].Visible = false;
                PlayingInfo pi = null;
                if (playingInfos.TryGetValue(i,out pi))
                {
                    videoClient.StopRealPlay(pi.handle, pi.dev, out errmsg);
                    playingInfos.Remove(i);
                }
            }

            this.panelVideoLives[0].Size = new System.Drawing.Size(groupBox3.ClientSize.Width - 9, groupBox3.ClientSize.Height - 16);
            panelVideoLives[0].BringToFront();

            currentVideoWin = 1;
        }

        /// <summary>
        /// Four-panel layout: stops streams in panels 4 to 8, then tiles panels 0 to 3 in a 2 by 2
        /// grid from panel 0's original location with 1-pixel gaps. Example: a client area of 744
        /// by 498 gives w 735 and h 482, so cells of 366 by 240, and panel 3 (i % 2 = 1, i / 2 = 1)
        /// sits at the origin plus (367, 241).
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            for (int i = 4; i < 9; i++)
            {
                panelVideoLives[i].Visible = false;
                PlayingInfo pi = null;
                if (playingInfos.TryGetValue(i, out pi))
                {
                    videoClient.StopRealPlay(pi.handle, pi.dev, out errmsg);
                    playingInfos.Remove(i);
                }
            }

            int w = groupBox3.ClientSize.Width - 9;
            int h = groupBox3.ClientSize.Height - 16;
            int w1 = (w - 2) / 2;
            int h1 = (h - 2) / 2;
            for (int i = 0; i < 4; i++ )
            {
                panelVideoLives[i].Visible = true;
                panelVideoLives[i].Size = new Size(w1, h1);
                panelVideoLives[i].Location = new Point(panelVideoLocations[0].X + i % 2 * (1 + w1),panelVideoLocations[0].Y + i / 2 * (1 + h1));
                panelVideoLives[i].BringToFront();
            }
            currentVideoWin = 4;
        }

        /// <summary>
        /// Nine-panel layout: shows every panel in a 3 by 3 grid and stops no streams. Example: a
        /// client area of 744 by 498 gives cells of (735 - 3) / 3 = 244 by (482 - 3) / 3 = 159, so
        /// panel 5 (i % 3 = 2, i / 3 = 1) sits at the origin plus (490, 160).
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            int w = groupBox3.ClientSize.Width - 9;
            int h = groupBox3.ClientSize.Height - 16;
            int w1 = (w - 3) / 3;
            int h1 = (h - 3) / 3;
            for (int i = 0; i < 9; i++)
            {
                panelVideoLives[i].Visible = true;
                panelVideoLives[i].Size = new Size(w1,h1);
                panelVideoLives[i].Location = new Point(panelVideoLocations[0].X + i % 3 * (1+w1), panelVideoLocations[0].Y + i / 3 * (1+h1));
                panelVideoLives[i].BringToFront();
            }
            currentVideoWin = 9;
        }

        /// <summary>
        /// Each panel's click handler moves focus to that panel's key, so the camera buttons and
        /// the next opened stream target it.
        /// </summary>
        private void PanelVideoLive1_Click(object sender, EventArgs e)
        {
            SetPanelVideoFocus(0);
        }

        private void PanelVideoLive2_Click(object sender, EventArgs e)
        {
            SetPanelVideoFocus(1);
        }

        private void PanelVideoLive3_Click(object sender, EventArgs e)
        {
            SetPanelVideoFocus(2);
        }

        private void PanelVideoLive4_Click(object sender, EventArgs e)
        {
            SetPanelVideoFocus(3);
        }

        private void PanelVideoLive5_Click(object sender, EventArgs e)
        {
            SetPanelVideoFocus(4);
        }

        private void PanelVideoLive6_Click(object sender, EventArgs e)
        {
            SetPanelVideoFocus(5);
        }

        private void PanelVideoLive7_Click(object sender, EventArgs e)
        {
            SetPanelVideoFocus(6);
        }

        private void PanelVideoLive8_Click(object sender, EventArgs e)
        {
            SetPanelVideoFocus(7);
        }

        private void PanelVideoLive9_Click(object sender, EventArgs e)
        {
            SetPanelVideoFocus(8);
        }
        #endregion

        /// <summary>
        /// Stops every live stream, blanks all nine panels with null frames, empties playingInfos
        /// and returns focus to panel 0.
        /// </summary>
        private void buttonCloseAll_Click(object sender, EventArgs e)
        {
            string errmsg = "";

            foreach(PlayingInfo pi in playingInfos.Values)
            {
                videoClient.StopRealPlay(pi.handle, pi.dev, out errmsg);
                pi.panel.OnNewFrame(null);
            }
            foreach (CtlVideoPanel vl in panelVideoLives.Values)
            {
                vl.OnNewFrame(null);
            }
            playingInfos.Clear();
            SetPanelVideoFocus(0);
        }
        /// <summary>
        /// Resets the per-request counter and then opens the selected tree node. A null
        /// SelectedNode is ignored by LiveVideo.
        /// </summary>
        private void toolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            openedcount = 0;
            LiveVideo(this.TreeViewDeviceLive.SelectedNode);
        }

        /// <summary>
        /// Runs the full login and tree load again on the UI thread.
        /// </summary>
        private void toolStripMenuItemRefresh_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            Init(out errmsg);
        }

        //截屏图片路径
        private void buttonLiveSetup_Click(object sender, EventArgs e)
        {
            // The dialog starts at the current folder, and cancelling keeps that folder.
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.SelectedPath = sanpshotDir;
            fb.Description = "请选择截屏图片保存路径！当前为：\r\n\r\n"+sanpshotDir;
            if (fb.ShowDialog() == DialogResult.OK)
            {
                sanpshotDir = fb.SelectedPath;
            }
        }
        //截屏拍照
        private void buttonLiveSnapshot_Click(object sender, EventArgs e)
        {
            try
            {
                // The indexer throws when the focused panel has no entry, and the catch turns that
                // into the no-video message.
                PlayingInfo pi = playingInfos[panelVideoFocus];
                if (null != pi)
                {
                    // The "u" format separates its fields with '-', ':' and a space and ends in Z.
                    // Removing the first two and turning the space into '_' leaves only digits,
                    // '_' and the trailing Z for the filename.
                    string nowstr = DateTime.Now.ToString("u");
                    nowstr = nowstr.Replace(":", "");
                    nowstr = nowstr.Replace("-", "");
                    nowstr = nowstr.Replace(" ", "_");

                    // The file name is built as folder, separator, trimmed device title, "_ch"
                    // plus the zero-based channel, "_" plus the stamp, then ".jpg".
                    string filename = sanpshotDir + System.IO.Path.DirectorySeparatorChar + pi.dev.title.Trim() + "_ch" + pi.ch +"_" + nowstr  +".jpg";
                    pi.panel.SaveFrame(filename);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("你选择的窗口没有播放视频！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        //截屏拍照
        private void buttonPlaybackSnapshot_Click(object sender, EventArgs e)
        {
            try
            {
                // A null recordDevice makes the .id access below throw, and the catch reports it
                // as the no-video message.
                if (null != VideoPanelPalyback)
                {
                    string nowstr = DateTime.Now.ToString("u");
                    nowstr = nowstr.Replace(":", "");
                    nowstr = nowstr.Replace("-", "");
                    nowstr = nowstr.Replace(" ", "_");

                    // Uses the device id instead of its title, unlike the live snapshot.
                    string filename = sanpshotDir + System.IO.Path.DirectorySeparatorChar + this.recordDevice.id + "_ch" + this.recordChannel + "_" + nowstr + ".jpg";
                    VideoPanelPalyback.SaveFrame(filename);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("你选择的窗口没有播放视频！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Stops the playback stream if one exists, blanks the panel, and zeroes recordhandle so
        /// later speed and close calls skip it. In Playback mode the device argument is null,
        /// matching the id-only TimePlay start; other modes pass recordDevice.
        /// </summary>
        private void buttonPlaybackClose_Click(object sender, EventArgs e)
        {
            string errmsg = "";
            if (recordhandle != 0)
            {
                if (this.theStartType == StartType.Playback)
                {
                    videoClient.StopRecordPlay(recordhandle, null, out errmsg);
                }
                else
                {
                    videoClient.StopRecordPlay(recordhandle, recordDevice, out errmsg);
                }

                this.VideoPanelPalyback.OnNewFrame(null);
                recordhandle = 0;
            }
        }

        /// <summary>
        /// Saves groupBox3's parent and sizes for ExitFull, moves it onto this control docked Fill,
        /// then reruns the current grid layout so the panels fill the new client area.
        /// </summary>
        private void buttonLiveFull_Click(object sender, EventArgs e)
        {
            workingArea = Screen.GetWorkingArea(this);
            groupBox3Parent = groupBox3.Parent;
            groupBox3Size = groupBox3.Size;
            groupBox3ClientSize = groupBox3.ClientSize;
            Rectangle rect = Screen.GetWorkingArea(this);

            groupBox3.Parent = this;
            // The client size set from the working area is replaced by the Fill dock on the next
            // line, which sizes the box to this control.
            groupBox3.ClientSize = new Size(rect.Width, rect.Height);
            groupBox3.Dock = DockStyle.Fill;
            groupBox3.BringToFront();

            switch (currentVideoWin)
            {
                case 1:
                    button1_Click(null, null);
                    break;
                case 4:
                    button2_Click(null, null);
                    break;
                case 9:
                    button3_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Does for groupBox13 what buttonLiveFull_Click does for groupBox3. It is also used at
        /// startup in Live and Playback modes to show only the playback panel.
        /// </summary>
        private void buttonPlaybackFull_Click(object sender, EventArgs e)
        {
            workingArea = Screen.GetWorkingArea(this);
            groupBox13Parent = groupBox13.Parent;
            groupBox13Size = groupBox13.Size;
            groupBox13ClientSize = groupBox13.ClientSize;
            Rectangle rect = Screen.GetWorkingArea(this);

            groupBox13.Parent = this;
            groupBox13.ClientSize = new Size(rect.Width, rect.Height);
            groupBox13.Dock = DockStyle.Fill;
            groupBox13.BringToFront();

            // Uses margins of 9 and 16 inside the docked box.
            VideoPanelPalyback.Size = new Size(groupBox13.ClientSize.Width - 9, groupBox13.ClientSize.Height - 16);
            VideoPanelPalyback.BringToFront();
        }
        /// <summary>
        /// Esc exits full screen only in All mode. In Live and Playback modes, the startup full
        /// screen is not left by this handler.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (theStartType == StartType.All)
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        ExitFull();
                        break;
                }
            }
        }

        // A focused child (the full-screen button) takes the key down, so Esc reaches the handler
        // above on its way up the dialog keys.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                MainForm_KeyDown(this, new KeyEventArgs(keyData));
            }
            // The base result is still returned, so Esc continues through default dialog-key
            // processing after ExitFull.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// On a right click while either box is docked Fill, attaches the exit-full-screen menu to
        /// the whole control; otherwise it detaches the menu. The menu therefore appears only in
        /// full screen, and only in All mode.
        /// </summary>
        private void PanelVideoLive_MouseDown(object sender, MouseEventArgs e)
        {
            if (theStartType == StartType.All)
            {
                if (e.Button == MouseButtons.Right && (groupBox13.Dock == DockStyle.Fill || groupBox3.Dock == DockStyle.Fill))
                {
                    this.ContextMenuStrip = contextMenuStripExitFull;
                }
                else
                {
                    this.ContextMenuStrip = null;
                }
            }
        }

        private void toolStripMenuItemExitFull_Click(object sender, EventArgs e)
        {
            ExitFull();
        }

        /// <summary>
        /// Flips the pad state, swaps the header image and relays out the right column. Collapsing
        /// shrinks groupBox2 to 15, so the tree box grows by the difference.
        /// </summary>
        private void buttonCtrlPan_Click(object sender, EventArgs e)
        {
            showPtz = !showPtz;

            if (showPtz)
            {
                this.buttonCtrlPan.BackgroundImage = AlreVex.Properties.Resources.title_down;
            }
            else
            {
                this.buttonCtrlPan.BackgroundImage = AlreVex.Properties.Resources.title_up;
            }

            AdjustUI(showPtz);
            groupBox2.Focus();
        }

        /// <summary>
        /// Each MouseDown handler shows a pressed image, and the matching MouseUp handler restores
        /// the image the designer set.
        /// </summary>
        private void buttonOut_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonOut.BackgroundImage = AlreVex.Properties.Resources.jk_bt_down_05;
        }

        private void buttonOut_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonOut.BackgroundImage = AlreVex.Properties.Resources.jk_bt_05;   
        }

        private void buttonIn_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonIn.BackgroundImage = AlreVex.Properties.Resources.jk_bt_down_03;
        }

        private void buttonIn_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonIn.BackgroundImage = AlreVex.Properties.Resources.jk_bt_03;
        }

        private void buttonFocusEnlarg_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonFocusEnlarg.BackgroundImage = AlreVex.Properties.Resources.jk_bt_down_18;
        }

        private void buttonFocusEnlarg_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonFocusEnlarg.BackgroundImage = AlreVex.Properties.Resources.jk_bt_18;
        }

        private void buttonFocusNarrow_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonFocusNarrow.BackgroundImage = AlreVex.Properties.Resources.jk_bt_down_19;
        }

        private void buttonFocusNarrow_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonFocusNarrow.BackgroundImage = AlreVex.Properties.Resources.jk_bt_19;
        }

        private void buttonIrisEnlarg_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonIrisEnlarg.BackgroundImage = AlreVex.Properties.Resources.jk_bt_down_13;
        }

        private void buttonIrisEnlarg_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonIrisEnlarg.BackgroundImage = AlreVex.Properties.Resources.jk_bt_13;
        }

        private void buttonIrisNarrow_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonIrisNarrow.BackgroundImage = AlreVex.Properties.Resources.jk_bt_down_10;
        }

        private void buttonIrisNarrow_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonIrisNarrow.BackgroundImage = AlreVex.Properties.Resources.jk_bt_10;
        }

        private void buttonRight_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonRight.BackgroundImage = AlreVex.Properties.Resources.bt_right_down;
        }

        private void buttonRight_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonRight.BackgroundImage = AlreVex.Properties.Resources.bt_right;
        }

        private void buttonLeft_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonLeft.BackgroundImage = AlreVex.Properties.Resources.bt_left_down;
        }

        private void buttonLeft_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonLeft.BackgroundImage = AlreVex.Properties.Resources.bt_left;
        }

        private void buttonScan_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonScan.BackgroundImage = AlreVex.Properties.Resources.bt_scan_down;
        }

        private void buttonScan_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonScan.BackgroundImage = AlreVex.Properties.Resources.bt_scan;
        }

        private void buttonUp_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonUp.BackgroundImage = AlreVex.Properties.Resources.bt_up_down;
        }

        private void buttonUp_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonUp.BackgroundImage = AlreVex.Properties.Resources.bt_up;
        }

        private void buttonDown_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonDown.BackgroundImage = AlreVex.Properties.Resources.bt_down_down;
        }

        private void buttonDown_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonDown.BackgroundImage = AlreVex.Properties.Resources.bt_down;
        }

        /// <summary>
        /// The pressed image depends on showPtz, because the header shows different images for the
        /// expanded and collapsed states.
        /// </summary>
        private void buttonCtrlPan_MouseDown(object sender, MouseEventArgs e)
        {
            if(showPtz)
            {
                this.buttonCtrlPan.BackgroundImage = AlreVex.Properties.Resources.title_down_down;
            }
            else
            {
                this.buttonCtrlPan.BackgroundImage = AlreVex.Properties.Resources.title_up_down;
            }
        }

        private void button9_MouseDown(object sender, MouseEventArgs e)
        {
            this.button9.BackgroundImage = AlreVex.Properties.Resources.bt_up_13;
        }

        private void button9_MouseUp(object sender, MouseEventArgs e)
        {
            this.button9.BackgroundImage = AlreVex.Properties.Resources.bt_13;
        }

        private void button4_MouseDown(object sender, MouseEventArgs e)
        {
            this.button4.BackgroundImage = AlreVex.Properties.Resources.bt_up_11;
        }

        private void button4_MouseUp(object sender, MouseEventArgs e)
        {
            this.button4.BackgroundImage = AlreVex.Properties.Resources.bt_11;
        }

        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            this.button1.BackgroundImage = AlreVex.Properties.Resources.bt_up_09;
        }

        private void button1_MouseUp(object sender, MouseEventArgs e)
        {
            this.button1.BackgroundImage = AlreVex.Properties.Resources.bt_09;
        }

        private void buttonLiveFull_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonLiveFull.BackgroundImage = AlreVex.Properties.Resources.big_down_24;
        }

        private void buttonLiveFull_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonLiveFull.BackgroundImage = AlreVex.Properties.Resources.big_24;
        }

        private void buttonLiveSnapshot_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonLiveSnapshot.BackgroundImage = AlreVex.Properties.Resources.bt_up_05;
        }

        private void buttonLiveSnapshot_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonLiveSnapshot.BackgroundImage = AlreVex.Properties.Resources.bt_05;
        }

        private void buttonLiveSetup_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonLiveSetup.BackgroundImage = AlreVex.Properties.Resources.bt_up_03;

        }

        private void buttonLiveSetup_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonLiveSetup.BackgroundImage = AlreVex.Properties.Resources.bt_03;
        }

        private void buttonCloseAll_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonCloseAll.BackgroundImage = AlreVex.Properties.Resources.bt_up_07;
        }

        private void buttonCloseAll_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonCloseAll.BackgroundImage = AlreVex.Properties.Resources.bt_07;
        }

        /// <summary>
        /// The tab highlight is switched on mouse down, before Click changes the tab: the pressed
        /// button gets the blue text and image, and the other reverts to white.
        /// </summary>
        private void btnTabPlayback_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnTabPlayback.BackgroundImage = AlreVex.Properties.Resources.film_down;
            this.btnTabPlayback.ForeColor = Color.FromArgb(46, 171, 214);

            this.btnTabLive.BackgroundImage = AlreVex.Properties.Resources.play1;
            this.btnTabLive.ForeColor = Color.White;
        }

        private void btnTabLive_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnTabLive.BackgroundImage = AlreVex.Properties.Resources.play_down;
            this.btnTabLive.ForeColor = Color.FromArgb(46, 171, 214);

            this.btnTabPlayback.BackgroundImage = AlreVex.Properties.Resources.film;
            this.btnTabPlayback.ForeColor = Color.White;
        }

        /// <summary>
        /// Tab index 0 is the live page and 1 the playback page, in the order the designer added
        /// them.
        /// </summary>
        private void btnTabLive_Click(object sender, EventArgs e)
        {
            this.tabControlVideo.SelectedIndex = 0;
        }

        private void btnTabPlayback_Click(object sender, EventArgs e)
        {
            this.tabControlVideo.SelectedIndex = 1;

        }

        /// <summary>
        /// Each paint handler clears with the control's back color and then fills the whole box,
        /// covering the default group box frame and caption.
        /// </summary>
        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            e.Graphics.FillRectangle(panelBrush, 0, 0, groupBox1.Width, groupBox1.Height);
        }

        /// <summary>
        /// The pad image is stretched to groupBox2's current size, so the collapsed 15-pixel box
        /// shows the whole image squeezed into a strip.
        /// </summary>
        private void groupBox2_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            e.Graphics.DrawImage(ptzImage,0,0,groupBox2.Width,groupBox2.Height);
        }

        private void groupBox3_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            e.Graphics.FillRectangle(videoBrush, 0, 0, groupBox3.Width, groupBox3.Height);
        }

        private void groupBox4_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            e.Graphics.FillRectangle(panelBrush, 0, 0, groupBox4.Width, groupBox4.Height);
        }

        private void groupBox11_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            e.Graphics.FillRectangle(panelBrush, 0, 0, groupBox11.Width, groupBox11.Height);
        }

        private void groupBox12_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            e.Graphics.FillRectangle(panelBrush, 0, 0, groupBox12.Width, groupBox12.Height);
        }

        private void groupBox13_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            e.Graphics.FillRectangle(panelBrush, 0, 0, groupBox13.Width, groupBox13.Height);
        }

        private void groupBox14_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            e.Graphics.FillRectangle(panelBrush, 0, 0, groupBox14.Width, groupBox14.Height);
        }

        /// <summary>
        /// The search, play and close buttons change both image and text color while pressed, then
        /// return to the designed gray text.
        /// </summary>
        private void buttonQuerry_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonQuerry.BackgroundImage = AlreVex.Properties.Resources.ss_down;
            buttonQuerry.ForeColor = Color.FromArgb(35, 143, 180);
        }

        private void buttonQuerry_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonQuerry.BackgroundImage = AlreVex.Properties.Resources.ss;
            buttonQuerry.ForeColor = Color.FromArgb(212, 213, 214);

        }

        private void buttonReplay_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonReplay.BackgroundImage = AlreVex.Properties.Resources.bf_down;
            buttonReplay.ForeColor = Color.FromArgb(35, 143, 180);
        }

        private void buttonReplay_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonReplay.BackgroundImage = AlreVex.Properties.Resources.bf;
            buttonReplay.ForeColor = Color.FromArgb(212, 213, 214);
        }

        private void buttonPlaybackClose_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonPlaybackClose.BackgroundImage = AlreVex.Properties.Resources.close_down;
            buttonPlaybackClose.ForeColor = Color.FromArgb(35, 143, 180);
        }

        private void buttonPlaybackClose_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonPlaybackClose.BackgroundImage = AlreVex.Properties.Resources.close;
            buttonPlaybackClose.ForeColor = Color.FromArgb(212, 213, 214);
        }

        private void buttonPlaybackSnapshot_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonPlaybackSnapshot.BackgroundImage = AlreVex.Properties.Resources.bt_up_05;
        }

        private void buttonPlaybackSnapshot_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonPlaybackSnapshot.BackgroundImage = AlreVex.Properties.Resources.bt_05;
        }

        private void buttonPlaybackFull_MouseDown(object sender, MouseEventArgs e)
        {
            this.buttonPlaybackFull.BackgroundImage = AlreVex.Properties.Resources.big_down_24;
        }

        private void buttonPlaybackFull_MouseUp(object sender, MouseEventArgs e)
        {
            this.buttonPlaybackFull.BackgroundImage = AlreVex.Properties.Resources.big_24;
        }
        #endregion

        #region IObjectSafety
        // 读取安全选项 
        public int GetInterfaceSafetyOptions(ref Guid riid, ref Int32 pdwSupportedOptions, ref Int32 pdwEnabledOptions)
        {
            // Reports both option bits as supported on every call. It then enables only the caller
            // bit for the dispatch interfaces and only the data bit for the persistence
            // interfaces. Any other interface returns E_NOINTERFACE and leaves pdwEnabledOptions
            // unchanged.
            int retVal = E_FAIL;
            // "B" formats the GUID in braces with lower-case hex, the form the constants use.
            String iid = riid.ToString("B");
            pdwSupportedOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER | INTERFACESAFE_FOR_UNTRUSTED_DATA;
            switch (iid)
            {
                case _IID_IDispatch:
                case _IID_IDispatchEx:
                    retVal = S_OK;
                    pdwEnabledOptions = 0;
                    if (_fSafeForScripting == true)
                        pdwEnabledOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER;
                    break;
                case _IID_IPersistStorage:
                case _IID_IPersistStream:
                case _IID_IPersistPropertyBag:
                    retVal = S_OK;
                    pdwEnabledOptions = 0;
                    if (_fSafeForInitializing == true)
                        pdwEnabledOptions = INTERFACESAFE_FOR_UNTRUSTED_DATA;
                    break;
                default:
                    retVal = E_NOINTERFACE;
                    break;
            }
            return retVal;
        }
 
        //设置选项为安全的IObjectSafety接口  
        public int SetInterfaceSafetyOptions(ref Guid riid, Int32 dwOptionSetMask, Int32 dwEnabledOptions)
        {
            // Accepts a request only when the masked enabled bits equal exactly the one bit that
            // interface allows. Example for IDispatch: mask 3 with enabled 1 gives 1, so S_OK;
            // enabled 3 gives 3, and the result stays E_FAIL.
            int retVal = E_FAIL;
            String iid = riid.ToString("B");
            switch (iid)
            {
                case _IID_IDispatch:
                case _IID_IDispatchEx:
                    if (((dwEnabledOptions & dwOptionSetMask) ==
                    INTERFACESAFE_FOR_UNTRUSTED_CALLER) && (_fSafeForScripting == true))
                        retVal = S_OK;
                    break;
                case _IID_IPersistStorage:
                case _IID_IPersistStream:
                case _IID_IPersistPropertyBag:
                    if (((dwEnabledOptions & dwOptionSetMask) ==
                    INTERFACESAFE_FOR_UNTRUSTED_DATA) && (_fSafeForInitializing == true))
                        retVal = S_OK;
                    break;
                default:
                    retVal = E_NOINTERFACE;
                    break;
            }
            return retVal;
        }
        #endregion
    }
}
