// A stand-in for the video platform's client SDK (namespace Lorlalia.VideoClient), the platform
// server and its cameras, written for this repository from what the control calls; it is not the
// platform's SDK. Its state is the data file videoserver.xml: see VideoClient.cs.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Lorlalia.VideoClient
{
    public delegate void OnNewFramCB(int handle, Bitmap bmp);

    public class Department
    {
        public string name;
        public List<Department> dChilds = new List<Department>();
        public List<Device> devices = new List<Device>();
    }

    public class Device
    {
        public string id;
        public string title;
        public string status = "0";     // "1": online
        public int channel;             // number of channels
        public List<Channel> channels = new List<Channel>();
    }

    public class Channel
    {
        public string num;              // one-based
        public string title;
    }

    public class Record
    {
        public string filename;         // ends in its span, HH.mm.ss-HH.mm.ss, right before '['
        public int filesize;            // KB
    }

    public enum PtzCtrlCode
    {
        PTZ_UP_MOVE,
        PTZ_DOWN_MOVE,
        PTZ_LEFT_MOVE,
        PTZ_RIGHT_MOVE,
        PTZ_CRUISE_START,
        PTZ_CRUISE_END
    }

    public enum CameraOperationCode
    {
        CO_ZOOM_WIDE,
        CO_ZOOM_TELE,
        CO_FOCUS_NEAR,
        CO_FOCUS_FAR,
        CO_IRIS_CLOSE,
        CO_IRIS_OPEN
    }

    public static class Common
    {
        static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>Local time to seconds since 1970-01-01 UTC.</summary>
        public static double ToUnixTimestamp(DateTime time)
        {
            return (time.ToUniversalTime() - epoch).TotalSeconds;
        }

        internal static DateTime FromUnixTimestamp(double seconds)
        {
            return epoch.AddSeconds(seconds).ToLocalTime();
        }

        public static string ParseErrorCode(int code)
        {
            switch (code)
            {
                case 200: return "成功";
                case 401: return "用户名或密码错误";
                case 404: return "请求的对象不存在";
                case 428: return "会话已失效";
                case 503: return "视频服务器不可用";
                default: return "未知错误 " + code;
            }
        }
    }
}
