/*
 * Drives a live tray form through its message loop to check custom key sequences. The sequences
 * are recorded from button clicks and typed keys, saved through Settings across separate runs, and
 * sent to the active window when the camera state file reports a press. Each test resets Settings
 * first so values from earlier tests don't carry over. It reloads Settings between runs so the
 * next form reads what the previous one saved.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ApexCamera.Properties;
using Xunit;

namespace ApexCamera.Tests
{
    public class KeysTests
    {
        [Fact]
        public void CameraButtonTypesTheCheckedProfileIntoTheActiveWindow()
        {
            Settings.Default.Reset();
            Tray.Run(form =>
            {
                NotifyIcon icon = Tray.Get<NotifyIcon>(form, "notifyIcon1");
                List<string> shown = new List<string>();
                // Recording the icon's pixel on every tick, rather than reading it once at the
                // end, lets the test see the captured icon even if a later tick has replaced it.
                Tray.Get<Timer>(form, "checkCameraTimer").Tick += (sender, e) => shown.Add(Tray.Pixel(icon.Icon));
                Tray.Item(form, "DEXIS 10").PerformClick();
                Tray.Item(form, "Custom Settings").PerformClick();
                TextBox box = Tray.Get<TextBox>(form, "keysTxt");
                form.Activate();
                box.Focus();
                // Pumping before the press lets activation and focus settle, so the keys the
                // program types land in the text box.
                Tray.Pump(300);
                File.WriteAllText(Tray.CameraState, "pressed\n");
                Tray.Pump(500);
                // With DEXIS 10 checked, a camera press is expected to type a single T.
                Assert.Equal("T", box.Text);
                Assert.Contains(Tray.Pixel(Resources.apexcam_captured_icon), shown);
            });
        }

        [Fact]
        public void CustomSettingsRecordsSavesAndCancels()
        {
            Settings.Default.Reset();
            Tray.Run(form =>
            {
                TextBox box = Tray.Get<TextBox>(form, "keysTxt");
                Tray.Item(form, "Custom Settings").PerformClick();
                Tray.Click(form, "F1Btn");
                Tray.Click(form, "clearKeysBtn");
                Assert.Equal("", box.Text);
                Tray.Click(form, "CtrlBtn");
                Tray.Type(form, Keys.A);
                Tray.Type(form, Keys.D1);
                // Each button or typed key appends a comma-separated token. The clear wiped F1,
                // then CTRL comes from the button, and a and 1 come from Keys.A and Keys.D1.
                Assert.Equal("CTRL,a,1", box.Text);
                Tray.Click(form, "saveKeysBtn");
                Assert.False(form.Visible);
            });
            // Reload makes the next run read what saveKeysBtn stored instead of values cached in
            // this process.
            Settings.Default.Reload();
            Tray.Run(form =>
            {
                TextBox box = Tray.Get<TextBox>(form, "keysTxt");
                Assert.Equal("CTRL,a,1", box.Text);
                Tray.Item(form, "Custom Settings").PerformClick();
                Tray.Click(form, "F2Btn");
                Assert.Equal("CTRL,a,1,F2", box.Text);
                // Cancel must discard the F2, and the third run checks that the stored value is
                // still the saved one.
                Tray.Click(form, "cancelKeysBtn");
                Assert.False(form.Visible);
            });
            Settings.Default.Reload();
            Tray.Run(form => Assert.Equal("CTRL,a,1", Tray.Get<TextBox>(form, "keysTxt").Text));
        }

        [Fact]
        public void RecordedTokensReachSendKeysAsTheKeysTheyName()
        {
            // Keys saved by an earlier run. Alt is left out: Mono's SendKeys crashes now and then on "%".
            Settings.Default.Reset();
            Dictionary<string, string> saved = new Dictionary<string, string>();
            new Config().readConfig(saved, new List<string>());
            saved["Custom Keys"] = "CTRL,F5";
            new Config().writeConfig(saved, 0);
            Settings.Default.Reload();
            Tray.Run(form =>
            {
                Tray.Item(form, "Custom Keys").PerformClick();
                Tray.Item(form, "Custom Settings").PerformClick();
                foreach (string button in new[] { "enterBtn", "tabBtn", "spaceBtn", "commaBtn" })
                {
                    Tray.Click(form, button);
                }
                Tray.Type(form, Keys.D1);
                Tray.Click(form, "CtrlBtn");
                Tray.Type(form, Keys.A);
                Tray.Click(form, "saveKeysBtn");
                // The expected key events come from sending the sequence directly. ^{F5} is the
                // saved CTRL,F5 prefix, and {ENTER}, {TAB}, space, comma and 1 follow from the
                // four buttons and D1. ^a comes from CTRL then A.
                string[] named = Tray.KeysReceived(() => SendKeys.SendWait("^{F5}{ENTER}{TAB} ,1^a"));
                Assert.NotEmpty(named);
                // A camera press must make the program produce exactly the same key events, in the
                // same order, in the recorder window.
                Assert.Equal(named, Tray.KeysReceived(() =>
                {
                    File.WriteAllText(Tray.CameraState, "pressed\n");
                    Tray.Pump(500);
                }));
            });
        }
    }
}
