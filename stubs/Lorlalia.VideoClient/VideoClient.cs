// A stand-in for the video platform's client SDK, the platform server and its cameras, written for
// this repository; it is not the platform's SDK. The server's state is the data file videoserver.xml
// (the path in VIDEOSERVER_DATA, else the one beside this DLL), read anew on each call: users, the
// heartbeat span, the department tree with its devices and channels, and the recordings. The cameras
// are drawn: each stream is a thread that hands the callback a new Bitmap several times a second.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace Lorlalia.VideoClient
{
    /// <summary>
    /// Login records the user, GetDevices rebuilds the department tree from the data, LoadData
    /// indexes that tree's devices by id for GetDevice, and GetStatusAndGrant copies the online
    /// flag only onto indexed devices, so these calls depend on that order. Each play call
    /// registers a VideoStream under the next handle, starting at 1, and starts a background thread
    /// that draws a 352×288 frame every 200 ms. Live frames read the Camera kept per device and
    /// channel, which the PTZ and lens calls change, while a recording's frame shows a clock
    /// running at the set rate. Stopping removes the handle and waits up to a second for its
    /// thread.
    /// </summary>
    public class VideoClient
    {
        class Camera
        {
            public int pan, tilt, zoom, focus, iris;
            public bool cruising;
        }

        class VideoStream
        {
            public int handle;
            public Thread thread;
            public volatile bool running = true;
            public string title;
            public string channel;
            public Camera camera;           // live; null for a recording
            public int streamType;
            public DateTime clock;          // a recording's clock at 'since', running at 'rate'
            public DateTime since;
            public double rate = 1;

            public DateTime Clock()
            {
                return clock.AddSeconds((DateTime.Now - since).TotalSeconds * rate);
            }
        }

        static readonly Font font = new Font(FontFamily.GenericSansSerif, 14);

        string ip;
        string port;
        OnNewFramCB callback = null;
        string user = null;
        string password = null;
        Department tree = null;
        Dictionary<string, Device> index = new Dictionary<string, Device>();
        Dictionary<string, Camera> cameras = new Dictionary<string, Camera>();
        Dictionary<int, VideoStream> streams = new Dictionary<int, VideoStream>();
        int lastHandle = 0;

        public VideoClient(string ip, string port)
        {
            this.ip = ip;
            this.port = port;
        }

        static XElement Data()
        {
            string path = Environment.GetEnvironmentVariable("VIDEOSERVER_DATA");
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(Path.GetDirectoryName(typeof(VideoClient).Assembly.Location), "videoserver.xml");
            }
            return XDocument.Load(path).Root;
        }

        static bool HasUser(XElement data, string user, string pwd)
        {
            return data.Elements("user").Any(u => (string)u.Attribute("name") == user && (string)u.Attribute("password") == pwd);
        }

        public void Initialize(OnNewFramCB cb)
        {
            callback = cb;
        }

        public void Uninitialize()
        {
            string errmsg;
            List<int> handles;
            lock (streams)
            {
                handles = streams.Keys.ToList();
            }
            foreach (int handle in handles)
            {
                StopStream(handle, out errmsg);
            }
            user = null;
        }

        #region session
        public int Login(string user, string pwd, out string errmsg)
        {
            this.user = null;
            XElement data;
            try
            {
                data = Data();
            }
            catch (Exception e)
            {
                errmsg = "视频服务器 " + ip + ":" + port + " 的数据无法读取：" + e.Message;
                return 503;
            }
            if (!HasUser(data, user, pwd))
            {
                errmsg = "用户 " + user + " 不存在或密码不对";
                return 401;
            }
            this.user = user;
            password = pwd;
            errmsg = "";
            return 200;
        }

        public int Heartbeat(out string errmsg)
        {
            try
            {
                if (user != null && HasUser(Data(), user, password))
                {
                    errmsg = "";
                    return 200;
                }
            }
            catch (Exception)
            {
            }
            errmsg = "会话已失效，请重新登录";
            return 428;
        }

        public int GetHeartbeatSpan()
        {
            try
            {
                return (int)Data().Attribute("heartbeat");
            }
            catch (Exception)
            {
                return 30;
            }
        }
        #endregion

        #region catalogue
        public Department GetDevices(out string errmsg)
        {
            if (user == null)
            {
                errmsg = "未登录";
                return null;
            }
            try
            {
                tree = ReadDepartment(Data().Element("department"));
                errmsg = "";
                return tree;
            }
            catch (Exception e)
            {
                errmsg = e.Message;
                return null;
            }
        }

        static Department ReadDepartment(XElement x)
        {
            Department dpt = new Department();
            dpt.name = (string)x.Attribute("name");
            foreach (XElement child in x.Elements("department"))
            {
                dpt.dChilds.Add(ReadDepartment(child));
            }
            foreach (XElement dx in x.Elements("device"))
            {
                Device device = new Device();
                device.id = (string)dx.Attribute("id");
                device.title = (string)dx.Attribute("title");
                foreach (XElement cx in dx.Elements("channel"))
                {
                    device.channels.Add(new Channel { num = (string)cx.Attribute("num"), title = (string)cx.Attribute("title") });
                }
                device.channel = device.channels.Count;
                dpt.devices.Add(device);
            }
            return dpt;
        }

        public int LoadData(out string errmsg)
        {
            index.Clear();
            if (tree == null)
            {
                errmsg = "设备列表尚未获取";
                return 404;
            }
            AddToIndex(tree);
            errmsg = "";
            return 200;
        }

        void AddToIndex(Department dpt)
        {
            foreach (Department child in dpt.dChilds)
            {
                AddToIndex(child);
            }
            foreach (Device device in dpt.devices)
            {
                index[device.id] = device;
            }
        }

        public Device GetDevice(string devid)
        {
            Device device;
            index.TryGetValue(devid, out device);
            return device;
        }

        public int GetStatusAndGrant(out string errmsg)
        {
            try
            {
                foreach (XElement dx in Data().Descendants("device"))
                {
                    Device device = GetDevice((string)dx.Attribute("id"));
                    if (device != null)
                    {
                        device.status = (string)dx.Attribute("online") == "1" ? "1" : "0";
                    }
                }
                errmsg = "";
                return 200;
            }
            catch (Exception e)
            {
                errmsg = e.Message;
                return 503;
            }
        }
        #endregion

        #region live
        public int RealPlay(Device device, int ch, int streamType, out string errmsg)
        {
            XElement dx = null;
            try
            {
                dx = Data().Descendants("device").FirstOrDefault(d => (string)d.Attribute("id") == device.id);
            }
            catch (Exception)
            {
            }
            if (dx == null || (string)dx.Attribute("online") != "1")
            {
                errmsg = device.title + " 不在线";
                return 0;
            }
            if (ch < 0 || ch >= dx.Elements("channel").Count())
            {
                errmsg = device.title + " 没有通道" + (ch + 1);
                return 0;
            }
            VideoStream s = new VideoStream();
            s.title = device.title;
            s.channel = "通道" + (ch + 1);
            s.camera = CameraOf(device.id, ch);
            s.streamType = streamType;
            errmsg = "";
            return StartStream(s);
        }

        Camera CameraOf(string devid, int ch)
        {
            lock (cameras)
            {
                Camera camera;
                if (!cameras.TryGetValue(devid + ":" + ch, out camera))
                {
                    camera = new Camera();
                    cameras[devid + ":" + ch] = camera;
                }
                return camera;
            }
        }

        public int Ptz(Device device, int ch, int code, int speed, out string errmsg)
        {
            Camera c = CameraOf(device.id, ch);
            lock (c)
            {
                switch ((PtzCtrlCode)code)
                {
                    case PtzCtrlCode.PTZ_UP_MOVE: c.tilt += speed; break;
                    case PtzCtrlCode.PTZ_DOWN_MOVE: c.tilt -= speed; break;
                    case PtzCtrlCode.PTZ_LEFT_MOVE: c.pan -= speed; break;
                    case PtzCtrlCode.PTZ_RIGHT_MOVE: c.pan += speed; break;
                    case PtzCtrlCode.PTZ_CRUISE_START: c.cruising = true; break;
                    case PtzCtrlCode.PTZ_CRUISE_END: c.cruising = false; break;
                }
            }
            errmsg = "";
            return 200;
        }

        public int CameraOperation(Device device, int ch, int code, out string errmsg)
        {
            Camera c = CameraOf(device.id, ch);
            lock (c)
            {
                switch ((CameraOperationCode)code)
                {
                    case CameraOperationCode.CO_ZOOM_WIDE: c.zoom--; break;
                    case CameraOperationCode.CO_ZOOM_TELE: c.zoom++; break;
                    case CameraOperationCode.CO_FOCUS_NEAR: c.focus--; break;
                    case CameraOperationCode.CO_FOCUS_FAR: c.focus++; break;
                    case CameraOperationCode.CO_IRIS_CLOSE: c.iris--; break;
                    case CameraOperationCode.CO_IRIS_OPEN: c.iris++; break;
                }
            }
            errmsg = "";
            return 200;
        }
        #endregion

        #region recordings
        List<XElement> Recordings(string devid, int ch)
        {
            try
            {
                return Data().Elements("record").Where(r => (string)r.Attribute("device") == devid && (int)r.Attribute("channel") == ch + 1).ToList();
            }
            catch (Exception)
            {
                return new List<XElement>();
            }
        }

        static DateTime Time(XElement r, string name)
        {
            return DateTime.Parse((string)r.Attribute(name), System.Globalization.CultureInfo.InvariantCulture);
        }

        static string FileName(XElement r)
        {
            DateTime start = Time(r, "start");
            return (string)r.Attribute("device") + "_ch" + (string)r.Attribute("channel") + "_" + start.ToString("yyyyMMdd_HH.mm.ss")
                + "-" + Time(r, "end").ToString("HH.mm.ss") + "[" + (string)r.Attribute("storage") + "].mp4";
        }

        /// <summary>ch is zero-based; type is the storage, 2 device or 3 platform.</summary>
        public List<Record> QueryRecord(DateTime start, DateTime end, string devid, int ch, int type, int priority, out string errmsg)
        {
            List<Record> records = new List<Record>();
            foreach (XElement r in Recordings(devid, ch))
            {
                if ((int)r.Attribute("storage") == type && Time(r, "start") <= end && Time(r, "end") >= start)
                {
                    records.Add(new Record { filename = FileName(r), filesize = (int)r.Attribute("size") });
                }
            }
            errmsg = "";
            return records;
        }

        public int RecordPlay(string devid, int ch, Record record, out string errmsg)
        {
            XElement r = Recordings(devid, ch).FirstOrDefault(x => FileName(x) == record.filename);
            if (r == null)
            {
                errmsg = "录像不存在：" + record.filename;
                return 0;
            }
            errmsg = "";
            return StartStream(RecordStream(devid, ch, Time(r, "start")));
        }

        public int TimePlay(string devid, int ch, int src, double starttime, double endtime, out string errmsg)
        {
            DateTime start = Common.FromUnixTimestamp(starttime);
            XElement r = Recordings(devid, ch).FirstOrDefault(x => (int)x.Attribute("storage") == src && Time(x, "start") <= start && start < Time(x, "end"));
            if (r == null)
            {
                errmsg = devid + " 通道" + (ch + 1) + " 在 " + start.ToString("yyyy-MM-dd HH:mm:ss") + " 没有录像";
                return 0;
            }
            errmsg = "";
            return StartStream(RecordStream(devid, ch, start));
        }

        VideoStream RecordStream(string devid, int ch, DateTime start)
        {
            Device device = GetDevice(devid);
            VideoStream s = new VideoStream();
            s.title = device != null ? device.title : devid;
            s.channel = "通道" + (ch + 1);
            s.clock = start;
            s.since = DateTime.Now;
            return s;
        }

        /// <summary>speed 2: twice the normal rate; -2: half; 0: normal.</summary>
        public int SetPlaySpeed(int handle, int speed)
        {
            VideoStream s;
            lock (streams)
            {
                if (!streams.TryGetValue(handle, out s) || s.camera != null)
                {
                    return 404;
                }
            }
            lock (s)
            {
                s.clock = s.Clock();
                s.since = DateTime.Now;
                s.rate = speed > 0 ? speed : speed < 0 ? -1.0 / speed : 1;
            }
            return 200;
        }
        #endregion

        #region streams
        int StartStream(VideoStream s)
        {
            lock (streams)
            {
                s.handle = ++lastHandle;
                streams[s.handle] = s;
            }
            s.thread = new Thread(() => Run(s));
            s.thread.IsBackground = true;
            s.thread.Start();
            return s.handle;
        }

        void Run(VideoStream s)
        {
            while (s.running)
            {
                Bitmap bmp = Draw(s);
                try
                {
                    if (callback != null && s.running)
                    {
                        callback(s.handle, bmp);
                    }
                }
                catch (Exception)
                {
                }
                Thread.Sleep(200);
            }
        }

        static Bitmap Draw(VideoStream s)
        {
            string text;
            if (s.camera != null)
            {
                Camera c = s.camera;
                lock (c)
                {
                    if (c.cruising)
                    {
                        c.pan++;
                    }
                    text = s.title + "\n" + s.channel + "  码流" + s.streamType + "\n" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                        + "\n云台 " + c.pan + "," + c.tilt + "\n变倍 " + c.zoom + "  聚焦 " + c.focus + "  光圈 " + c.iris;
                }
            }
            else
            {
                lock (s)
                {
                    text = s.title + "\n" + s.channel + "\n录像 " + s.Clock().ToString("yyyy-MM-dd HH:mm:ss") + "\n速度 x" + s.rate;
                }
            }
            Bitmap bmp = new Bitmap(352, 288);
            lock (font)
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.FromArgb(40, 60, 80));
                    g.DrawString(text, font, Brushes.White, 10, 10);
                }
            }
            // The text drawn, for a reader of the frame.
            bmp.Tag = text;
            return bmp;
        }

        public int StopRealPlay(int handle, Device device, out string errmsg)
        {
            return StopStream(handle, out errmsg);
        }

        public int StopRecordPlay(int handle, Device device, out string errmsg)
        {
            return StopStream(handle, out errmsg);
        }

        int StopStream(int handle, out string errmsg)
        {
            VideoStream s;
            lock (streams)
            {
                if (streams.TryGetValue(handle, out s))
                {
                    streams.Remove(handle);
                }
            }
            if (s == null)
            {
                errmsg = "句柄 " + handle + " 不存在";
                return 404;
            }
            s.running = false;
            if (Thread.CurrentThread != s.thread)
            {
                s.thread.Join(1000);
            }
            errmsg = "";
            return 200;
        }
        #endregion
    }
}
