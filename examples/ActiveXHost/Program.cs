// The web page's part: a window that hosts one MyActiveX and calls it as the page's script does.
//   start    IP PORT USER PWD
//   live     IP PORT USER PWD DEVID CH STREAM
//   playback IP PORT USER PWD DEVID CH SRC START END   (START, END: unix seconds)
using System;
using System.Drawing;
using System.Windows.Forms;
using AlreVex;

namespace ActiveXHost
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            int need = args.Length == 0 ? -1 : args[0] == "start" ? 5 : args[0] == "live" ? 8 : args[0] == "playback" ? 10 : -1;
            if (args.Length != need)
            {
                Console.Error.WriteLine("usage: ActiveXHost start IP PORT USER PWD\n"
                    + "       ActiveXHost live IP PORT USER PWD DEVID CH STREAM\n"
                    + "       ActiveXHost playback IP PORT USER PWD DEVID CH SRC START END");
                return 2;
            }

            Form form = new Form();
            form.Text = "AlreVex";
            form.ClientSize = new Size(1070, 620);
            MyActiveX control = new MyActiveX();
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);

            form.Shown += (s, e) =>
            {
                switch (args[0])
                {
                    case "start":
                        control.Start(args[1], args[2], args[3], args[4]);
                        break;
                    case "live":
                        control.InitLive(args[1], args[2], args[3], args[4]);
                        control.Live(args[5], args[6], args[7]);
                        break;
                    case "playback":
                        control.InitPlayback(args[1], args[2], args[3], args[4]);
                        control.Playback(args[5], args[6], args[7], args[8], args[9]);
                        break;
                }
            };
            form.FormClosed += (s, e) => control.Stop();

            Application.Run(form);
            return 0;
        }
    }
}
