/*
 * Checks the tray program's outward behaviour: the menu layout, the icon following the camera
 * state file, the chosen profile surviving a restart, the About window's version, and cleanup on
 * Exit. Each test hands a body to Tray.Run, which runs it against the live form and then clicks
 * Exit. Some tests reset Settings first so the default profile is in place.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ApexCamera.Properties;
using Xunit;

namespace ApexCamera.Tests
{
    public class TrayTests
    {
        [Fact]
        public void StartShowsAboutTheProfilesCustomSettingsAndExit()
        {
            Settings.Default.Reset();
            Tray.Run(form =>
            {
                string[] items = Tray.Get<ContextMenu>(form, "contextMenu1").MenuItems.Cast<MenuItem>().Select(item => item.Text).ToArray();
                // Separators appear as "-" items. The profiles sit between the first two
                // separators, with Custom Keys as the last profile.
                Assert.Equal(new[] { "About", "-", "Apteryx XVLite", "XRayVision", "Curve Hero", "Dentrix Image", "DEXIS 9", "DEXIS 10",
                    "EagleSoft", "EasyDental Imaging", "Kodak Dental Imaging", "Mogo", "Schick CDR Dicom", "SoftDent Imaging",
                    "VixWin Platinum", "VixWin Pro", "XDR", "Custom Keys", "-", "Custom Settings", "-", "Exit" }, items);
                Assert.True(Tray.Get<NotifyIcon>(form, "notifyIcon1").Visible);
            });
        }

        [Fact]
        public void TrayIconFollowsTheCamera()
        {
            Tray.Run(form =>
            {
                NotifyIcon icon = Tray.Get<NotifyIcon>(form, "notifyIcon1");
                // An idle line in the state file should show the connected icon, and deleting the
                // file should show the disconnected one. Each pump gives the camera timer time to
                // tick.
                File.WriteAllText(Tray.CameraState, "idle\n");
                Tray.Pump(500);
                Assert.Equal(Tray.Pixel(Resources.apexcam_connected_icon), Tray.Pixel(icon.Icon));
                File.Delete(Tray.CameraState);
                Tray.Pump(500);
                Assert.Equal(Tray.Pixel(Resources.apexcam_disconnected_icon), Tray.Pixel(icon.Icon));
            });
        }

        [Fact]
        public void ChosenProfileIsCheckedAloneAndKeptAfterARestart()
        {
            Settings.Default.Reset();
            Tray.Run(form =>
            {
                Tray.Item(form, "DEXIS 10").PerformClick();
                Tray.Item(form, "XDR").PerformClick();
                Assert.True(Tray.Item(form, "XDR").Checked);
                // Only one item may stay checked, so choosing XDR must clear DEXIS 10.
                Assert.Equal(1, Tray.Get<ContextMenu>(form, "contextMenu1").MenuItems.Cast<MenuItem>().Count(item => item.Checked));
            });
            Settings.Default.Reload();
            // Reading the stored config directly should give 16, which is XDR's position in the
            // menu list asserted in the first test, counting About and the first separator from
            // zero.
            Assert.Equal(16, new Config().readConfig(new Dictionary<string, string>(), new List<string>()));
            Tray.Run(form => Assert.True(Tray.Item(form, "XDR").Checked));
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            Tray.Run(form =>
            {
                Tray.Item(form, "About").PerformClick();
                About about = Application.OpenForms.OfType<About>().Single();
                Assert.True(about.Visible);
                // The label is expected to read v followed by the assembly's version.
                Assert.Equal("v" + typeof(CustomKeys).Assembly.GetName().Version, about.versionLbl.Text);
                // The window is closed here so it isn't left open when Exit ends the loop.
                about.Close();
            });
        }

        [Fact]
        public void ExitEndsTheLoopWithTheIconHiddenAndTheTimerStopped()
        {
            CustomKeys ended = null;
            // The form is kept beyond Run so its icon and timer can be checked after Exit has
            // ended the loop.
            Tray.Run(form => ended = form);
            Assert.False(Tray.Get<NotifyIcon>(ended, "notifyIcon1").Visible);
            Assert.False(Tray.Get<Timer>(ended, "checkCameraTimer").Enabled);
        }
    }
}
