using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ApexCamera.Tests
{
    /// <summary>
    /// Runs a real CustomKeys inside the message loop, as Program.Main does, and ends it with the
    /// tray's Exit item. The camera stand-in follows the file named in CAMERALIB_STATE.
    /// </summary>
    static class Tray
    {
        public static readonly string CameraState = Path.Combine(Path.GetTempPath(), "apexcam-tests-camera");

        // Mono posts the quit of Application.Exit to the first thread that used the display, so
        // every run of the program shares one UI thread.
        static readonly BlockingCollection<Action> uiWork = new BlockingCollection<Action>();

        static Tray()
        {
            Environment.SetEnvironmentVariable("CAMERALIB_STATE", CameraState);
            Thread ui = new Thread(() =>
            {
                foreach (Action work in uiWork.GetConsumingEnumerable()) work();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public static void Run(Action<CustomKeys> body)
        {
            Exception failure = new Exception("the message loop ended before the test ran");
            ManualResetEventSlim ended = new ManualResetEventSlim();
            uiWork.Add(() =>
            {
                try
                {
                    CustomKeys form = new CustomKeys();
                    EventHandler start = null;
                    start = (sender, e) =>
                    {
                        Application.Idle -= start;
                        try { body(form); failure = null; }
                        catch (Exception ex) { failure = ex; }
                        Item(form, "Exit").PerformClick();
                    };
                    Application.Idle += start;
                    Application.Run();
                    // Exit runs twice (again through the form's Disposed event); drop the second quit.
                    Application.DoEvents();
                }
                catch (Exception ex) { failure = ex; }
                ended.Set();
            });
            ended.Wait();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        public static T Get<T>(CustomKeys form, string field)
        {
            return (T)typeof(CustomKeys).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static MenuItem Item(CustomKeys form, string text)
        {
            return Get<ContextMenu>(form, "contextMenu1").MenuItems.Cast<MenuItem>().First(item => item.Text == text);
        }

        public static void Click(CustomKeys form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static void Type(CustomKeys form, Keys key)
        {
            typeof(CustomKeys).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new Message(), key });
        }

        /// <summary>The keys that a window of the test's own receives, as the active window, while send runs.</summary>
        public static string[] KeysReceived(Action send)
        {
            List<string> received = new List<string>();
            using (Form recorder = new Form { KeyPreview = true })
            {
                recorder.KeyDown += (sender, e) => received.Add(e.KeyData.ToString());
                recorder.KeyPress += (sender, e) => received.Add(e.KeyChar.ToString());
                recorder.Show();
                recorder.Activate();
                Pump(300);
                send();
                Pump(300);
            }
            return received.ToArray();
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static string Pixel(Icon icon)
        {
            return icon.ToBitmap().GetPixel(8, 8).Name;
        }
    }
}
