/*
 * Runs a tray application that polls a camera through a native library and, when the camera
 * reports a capture press, types a configured keystroke sequence into whichever window has focus.
 * The constructor loads the stored key lists and the saved menu position from Config, builds the
 * tray menu, and calls setup, which starts a 200 ms timer that drives checkCamera. The shared
 * state is the position of the checked application item in the tray menu. checkCamera subtracts 2
 * from that position to get an applications index, then looks up that application's
 * comma-separated tokens in keystrokeList. The form itself is the Custom Settings editor: buttons
 * and typed letters or digits append tokens to a text box, and Save writes that text back under
 * the "Custom Keys" entry.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Reflection;
using ApexCamera.Properties;
using System.Security.Policy;
using System.Threading;

namespace ApexCamera
{
    /// <summary>
    /// The form stays hidden until Custom Settings is chosen. The tray icon and the polling timer
    /// run for the whole process whether or not the form is showing.
    /// </summary>
    public class CustomKeys : Form
    {
        /// <summary>
        /// Created with the components container, so disposing components also disposes the tray
        /// icon.
        /// </summary>
        private NotifyIcon notifyIcon1;
        private ContextMenu contextMenu1;
        private MenuItem menuAbout;
        private MenuItem menuExit;
        private MenuItem menucustomKeys;
        private MenuItem menuSeperator;
        private MenuItem menuSeperator1;
        private MenuItem menuSeperator2;
        /// <summary>
        /// Created in setup and stopped first thing in menuExit_Click.
        /// </summary>
        private System.Windows.Forms.Timer checkCameraTimer;
        private const long E_FAIL = 0x80004005;
        /// <summary>
        /// Fills keystrokeList, applications and the saved menu position on load, and persists them
        /// on save or on a change of application.
        /// </summary>
        private Config configuration;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the token list being edited, for example "CTRL,s".
        /// </summary>
        private System.Windows.Forms.TextBox keysTxt;
        private System.Windows.Forms.Button saveKeysBtn;
        private System.Windows.Forms.Button cancelKeysBtn;
        private System.Windows.Forms.Button clearKeysBtn;
        private System.Windows.Forms.Button CtrlBtn;
        private System.Windows.Forms.Button F1Btn;
        private System.Windows.Forms.Button AltBtn;
        private System.Windows.Forms.Button F10Btn;
        private System.Windows.Forms.Button F11Btn;
        private System.Windows.Forms.Button F12Btn;
        private System.Windows.Forms.Button F9Btn;
        private System.Windows.Forms.Button F8Btn;
        private System.Windows.Forms.Button F7Btn;
        private System.Windows.Forms.Button F6Btn;
        private System.Windows.Forms.Button F5Btn;
        private System.Windows.Forms.Button F4Btn;
        private System.Windows.Forms.Button F3Btn;
        private System.Windows.Forms.Button F2Btn;
        private System.Windows.Forms.Button spaceBtn;
        private System.Windows.Forms.Button tabBtn;
        private System.Windows.Forms.Button commaBtn;
        private System.Windows.Forms.Button enterBtn;


        public CustomKeys()
        {
            // Disposing the form runs the same shutdown path as the Exit menu item, so the timer
            // stops and the message loop ends.
            this.Disposed += new EventHandler(this.menuExit_Click);

            // Must run before everything below, which uses contextMenu1, the menu items, keysTxt
            // and components created here.
            InitializeComponent();


            configuration = new Config();

            // readConfig fills both collections and returns the menu position last written by
            // writeConfig.
            currentMenuIndex = this.configuration.readConfig(keystrokeList, applications);
            this.keysTxt.Text = keystrokeList["Custom Keys"];
            // If the loaded text is "CTRL,s", the separator becomes ",", so pressing F5 next gives
            // "CTRL,s,F5".
            comma = this.keysTxt.Text == "" ? "" : ",";


            int menuIndex = 0;

            // Items are added in a fixed order: About at 0, a separator at 1, applications from 2,
            // then a separator, Custom Settings, a separator and Exit.
            this.contextMenu1.MenuItems.Clear();

            this.contextMenu1.MenuItems.Add(menuAbout);
            this.menuAbout.Index = menuIndex++;

            this.menuAbout.MenuItems.Clear();

            this.menuAbout.Text = "About";
            this.menuAbout.Click += new System.EventHandler(this.about_Click);
            this.contextMenu1.MenuItems.Add(this.menuSeperator);
            this.menuSeperator.Index = menuIndex++;
            this.menuSeperator.Text = "-";

            // Each application gets index 2 plus its list position. With applications ["A","B"],
            // they sit at 2 and 3, Custom Settings at 5 and Exit at 7.
            foreach (string item in this.applications)
            {
                MenuItem currentMenuItem = new MenuItem();

                this.contextMenu1.MenuItems.Add(currentMenuItem);
                currentMenuItem.Index = menuIndex++;
                currentMenuItem.Text = item;
                currentMenuItem.Click += new System.EventHandler(this.applicationKeys_Click);
            }

            this.contextMenu1.MenuItems.Add(menuSeperator1);
            this.menuSeperator1.Index = menuIndex++;
            this.menuSeperator1.Text = "-";
            this.contextMenu1.MenuItems.Add(menucustomKeys);
            this.menucustomKeys.Index = menuIndex++;
            this.menucustomKeys.Text = "Custom Settings";
            this.menucustomKeys.Click += new System.EventHandler(this.customKeys_Click);

            this.contextMenu1.MenuItems.Add(menuSeperator2);
            this.menuSeperator2.Index = menuIndex++;
            this.menuSeperator2.Text = "-";

            this.contextMenu1.MenuItems.Add(menuExit);
            this.menuExit.Index = menuIndex;

            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);

            // Restores the check mark on the saved item; a saved value of 0 or -1 checks nothing.
            if (currentMenuIndex >= 1)
            {
                this.contextMenu1.MenuItems[currentMenuIndex].Checked = true;
            }
            
            this.Text = "Apex Camera";

            // Make the icon visible on the system tray
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(components);
            this.notifyIcon1.ContextMenu = this.contextMenu1;
            this.notifyIcon1.Text = "Apex Camera Setup";
            this.notifyIcon1.Visible = true;

            // Picks the first icon and starts polling; the tray icon has no image until this runs.
            this.setup();
        }

        void setup()
        {

            // Release precedes every Init, here and on each timer tick, so each connection check
            // opens a new session.
            etLib2Release();
            if (etLib2Init())
            {
                Console.WriteLine("Is Camera connected?\n");
                notifyIcon1.Icon = Properties.Resources.apexcam_connected_icon;
            }
            else
            {
                notifyIcon1.Icon = Properties.Resources.apexcam_disconnected_icon;
            }

            // Setup the timer
            checkCameraTimer = new System.Windows.Forms.Timer();
            // 200 ms gives about five checks a second; a press counts only if the register bit is
            // clear at a tick.
            checkCameraTimer.Interval = 200;
            checkCameraTimer.Enabled = true;
            checkCameraTimer.Tick += new EventHandler(checkCamera);

            KeyPress += new System.Windows.Forms.KeyPressEventHandler(CustomKeys_KeyPress);
        }
        /// <summary>
        /// Cleared by menuExit_Click so that any tick already queued returns before touching the
        /// native library.
        /// </summary>
        private bool running = true;

        /// <summary>
        /// A position in contextMenu1, not an index into applications; -1 until readConfig assigns
        /// it.
        /// </summary>
        private int currentMenuIndex = -1;

        /// <summary>
        /// Keys are application names plus "Custom Keys"; each value is a comma-separated token
        /// list.
        /// </summary>
        private Dictionary<string, string> keystrokeList = new Dictionary<string, string>();
        private List<string> applications = new List<String>();
        /// <summary>
        /// Empty while the box is empty, so the first token gets no leading separator.
        /// </summary>
        private string comma = "";

        /// <summary>
        /// Every token button works the same way: append the separator and the token, then set
        /// comma so later tokens are separated. For example, Ctrl then F5 on an empty box gives
        /// "CTRL,F5", which checkCamera sends as "^{F5}".
        /// </summary>
        private void CtrlBtn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "CTRL";
            comma = ",";
        }

        private void AltBtn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "ALT";
            comma = ",";
        }

        private void tabBtn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "TAB";
            comma = ",";
        }

        private void spaceBtn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "SPACE";
            comma = ",";
        }

        /// <summary>
        /// Recorded as the word COMMA because checkCamera splits on ',', and a literal comma would
        /// be lost as a separator.
        /// </summary>
        private void commaBtn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "COMMA";
            comma = ",";
        }

        private void enterBtn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "ENTER";
            comma = ",";
        }

        private void F1Btn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "F1";
            comma = ",";
        }

        private void F2Btn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "F2";
            comma = ",";
        }

        private void F3Btn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "F3";
            comma = ",";
        }

        private void F4Btn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "F4";
            comma = ",";
        }

        private void F5Btn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "F5";
            comma = ",";
        }

        private void F6Btn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "F6";
            comma = ",";
        }

        private void F7Btn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "F7";
            comma = ",";
        }

        private void F8Btn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "F8";
            comma = ",";
        }

        private void F9Btn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "F9";
            comma = ",";
        }

        private void F10Btn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "F10";
            comma = ",";
        }

        private void F11Btn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "F11";
            comma = ",";
        }

        private void F12Btn_Click(object sender, EventArgs e)
        {
            keysTxt.Text = keysTxt.Text + comma + "F12";
            comma = ",";
        }

        /// <summary>
        /// Runs before the focused text box sees the key, so letters and top-row digits become
        /// tokens. Returning true stops the box from also inserting the character. Any other key
        /// goes to base, so Backspace and arrows still edit the box normally.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Modifiers are stripped below, so Shift+A and Ctrl+A both record "a".
            System.Console.WriteLine("KeyPress:  {0:X}, {0:X}", keyData, msg.WParam);
            // The '&' removes all the modifier keys and leaves only the actual key.
            Keys actualKey = keyData & Keys.KeyCode;
            switch (actualKey)
            {
                case Keys.A:
                case Keys.B:
                case Keys.C:
                case Keys.D:
                case Keys.E:
                case Keys.F:
                case Keys.G:
                case Keys.H:
                case Keys.I:
                case Keys.J:
                case Keys.K:
                case Keys.L:
                case Keys.M:
                case Keys.N:
                case Keys.O:
                case Keys.P:
                case Keys.Q:
                case Keys.R:
                case Keys.S:
                case Keys.T:
                case Keys.U:
                case Keys.V:
                case Keys.W:
                case Keys.X:
                case Keys.Y:
                case Keys.Z:
                    // Letter A is recorded as "a": SendKeys adds Shift to an uppercase letter.
                    keysTxt.Text = keysTxt.Text + comma + Convert.ToString(actualKey).ToLowerInvariant();
                    break;

                case Keys.D0:
                case Keys.D1:
                case Keys.D2:
                case Keys.D3:
                case Keys.D4:
                case Keys.D5:
                case Keys.D6:
                case Keys.D7:
                case Keys.D8:
                case Keys.D9:
                     // The digit key 1 is recorded as "1", its enum name "D1" without the "D".
                     keysTxt.Text = keysTxt.Text + comma + Convert.ToString(actualKey).Substring(1);
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            };

            comma = ",";
            // Puts the caret at the end so the newest token stays visible and the next key is
            // appended after it.
            this.keysTxt.SelectionStart = this.keysTxt.Text.Length;
            this.keysTxt.SelectionLength = 0;

            return true;

        }

        /// <summary>
        /// Marks only '1', '4' and '7' as handled; other digits and all non-digit characters pass
        /// on unchanged.
        /// </summary>
        void CustomKeys_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
                Console.WriteLine("KeyPress:  {0:X}", e.KeyChar);
                switch (e.KeyChar)
                {
                    case '1':
                    case '4':
                    case '7':
                        Console.WriteLine("Form.KeyPress: '" + e.KeyChar.ToString() + "' consumed.");
                        e.Handled = true; //so that event doesn't get passed on to the control
                        break;
                }
            }
        }

        /// <summary>
        /// On each tick: reconnect, refresh the icon, read the register, and on a press send the
        /// checked application's keys.
        /// </summary>
        private void checkCamera(object Sender, EventArgs e)
        {
            if (!running)
            {
                // We're in the process of shutting down, so just exit.
                return;
            }

            long result;
            etLib2Release();
            // If Init fails, the disconnected icon is shown and nothing else happens on this tick.
            if (etLib2Init())
            {
                // The icon is reset to connected on every tick, so the captured icon lasts only
                // until the next tick without a press.
                notifyIcon1.Icon = Properties.Resources.apexcam_connected_icon;
                result = etLib2RegRead();
                // A clear bit 7 counts as a press: a result of 0x7F masks to 0 and triggers, while
                // 0xFF masks to 128 and does nothing.
                if ((result & 128) == 0)
                {
                    Console.WriteLine("camera clicked {0:X} {0:X}", result, (result & 128));
                    //show camera click icon..
                    notifyIcon1.Icon = Properties.Resources.apexcam_captured_icon;
                    // Positions 0 and 1 are About and the separator, so only application items
                    // act. Position 3 maps to applications[1].
                    if (currentMenuIndex >= 2)
                    {
                        string[] keys = keystrokeList[applications[currentMenuIndex - 2]].Split(',');
                        if (keys.Count() > 0)
                        {
                            string keyStr = "";
                            string curKey = "";
                            // Each token is mapped to SendKeys syntax and concatenated:
                            // "CTRL,ALT,f" becomes "^%f", and "F5,ENTER" becomes "{F5}{ENTER}".
                            // Unmatched tokens such as "a" pass through as they are.
                            foreach (string key in keys)
                            {
                                curKey = key;
                                if (key == "CTRL" || key == "CONTROL")
                                {
                                    curKey = "^";
                                }
                                if (key == "ENTER")
                                {
                                    curKey = "{ENTER}";
                                }
                                if (key == "SPACE")
                                {
                                    curKey = " ";
                                }
                                if (key == "COMMA")
                                {
                                    curKey = ",";
                                }
                                if (key == "TAB")
                                {
                                    curKey = "{TAB}";
                                }
                                if (key == "F1" || key == "F2" || key == "F3" || key == "F4" || key == "F5" || key == "F6" || key == "F7"
                                    || key == "F8" || key == "F9" || key == "F10" || key == "F11" || key == "F12")
                                {
                                    curKey = "{" + key + "}";
                                }
                                if (key == "Alt" || key == "ALT")
                                {
                                    curKey = "%";
                                }
                                keyStr = keyStr + curKey;
                            }

                            // SendWait returns only after the keys are processed. This runs in a
                            // Forms timer tick on the UI thread, so no other tick or click is
                            // handled until it returns.
                            SendKeys.SendWait(keyStr);
                        }

                    }


                }
            }
            else
            {
                notifyIcon1.Icon = Properties.Resources.apexcam_disconnected_icon;
            }

        }

        /// <summary>
        /// All three native entry points use the Cdecl calling convention.
        /// </summary>
        [DllImport("CameraLib.dll", EntryPoint = "etLib2Release", CallingConvention = CallingConvention.Cdecl)]
        public static extern void etLib2Release();

        [DllImport("CameraLib.dll", EntryPoint = "etLib2Init", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool etLib2Init();

        [DllImport(@"CameraLib.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern long etLib2RegRead();

        /// <summary>
        /// The order matters: the timer stops and running is cleared before Close, so no poll runs
        /// while the form tears down.
        /// </summary>
        private void menuExit_Click(Object Sender, EventArgs e)
        {
            // Close the form, which closes the application.
            this.checkCameraTimer.Stop();
            this.running = false;
            this.Close();
            // True when running under Application.Run, which is how Program starts the
            // application.
            if (Application.MessageLoop)
            {
                // WinForms app

                // A tray icon still visible when the loop ends hangs or kills the process in its finalizer.
                this.notifyIcon1.Visible = false;
                Application.Exit();
            }
            else
            {
                // Console app
                System.Environment.Exit(1);
            }


        }

        /// <summary>
        /// Moves the check mark to the clicked item. Its Index is a menu position, the same
        /// 2-offset value checkCamera subtracts from, and it is persisted immediately.
        /// </summary>
        private void applicationKeys_Click(Object Sender, EventArgs e)
        {
            if (currentMenuIndex >= 0)
            {
                this.contextMenu1.MenuItems[currentMenuIndex].Checked = false;
            }
            MenuItem senderItem = (MenuItem)Sender;

            this.currentMenuIndex = senderItem.Index;


            this.contextMenu1.MenuItems[currentMenuIndex].Checked = true;

            configuration.writeConfig(keystrokeList, currentMenuIndex);
        }

        private void about_Click(Object Sender, EventArgs e)
        {
            About aboutScreen = new About();

            Assembly assembly = Assembly.GetExecutingAssembly();
            aboutScreen.versionLbl.Text = "v" + assembly.GetName().Version.ToString();
            aboutScreen.Show();
        }

        /// <summary>
        /// The form starts hidden because Program never shows it; this displays whatever text the
        /// box currently holds.
        /// </summary>
        private void customKeys_Click(Object Sender, EventArgs e)
        {
            this.Show();
        }

        private void clearKeysBtn_Click(object sender, EventArgs e)
        {

            this.keysTxt.Text = "";
            // Resets the separator so the next token has no leading comma.
            comma = "";
        }

        private void cancelKeysBtn_Click(object sender, EventArgs e)
        {
            // Hiding reverts neither the box text nor keystrokeList. Unsaved edits stay in the box
            // but are not in the stored config.
            this.Hide();
        }

        private void saveKeysBtn_Click(object sender, EventArgs e)
        {
            // Only the "Custom Keys" entry changes; the menu position written is the current one,
            // unchanged.
            keystrokeList["Custom Keys"] = this.keysTxt.Text;
            configuration.writeConfig(keystrokeList, currentMenuIndex);
            this.Hide();

        }

        /// <summary>
        /// components holds notifyIcon1, so the tray icon is disposed here along with the other
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires each button's Click event to the matching handler; the token
        /// buttons append to keysTxt, which sits at the top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuAbout = new System.Windows.Forms.MenuItem();
            this.menuExit = new System.Windows.Forms.MenuItem();
            this.menucustomKeys = new System.Windows.Forms.MenuItem();
            this.menuSeperator = new System.Windows.Forms.MenuItem();
            this.menuSeperator1 = new System.Windows.Forms.MenuItem();
            this.menuSeperator2 = new System.Windows.Forms.MenuItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomKeys));
            this.keysTxt = new System.Windows.Forms.TextBox();
            this.saveKeysBtn = new System.Windows.Forms.Button();
            this.cancelKeysBtn = new System.Windows.Forms.Button();
            this.clearKeysBtn = new System.Windows.Forms.Button();
            this.CtrlBtn = new System.Windows.Forms.Button();
            this.F1Btn = new System.Windows.Forms.Button();
            this.AltBtn = new System.Windows.Forms.Button();
            this.F10Btn = new System.Windows.Forms.Button();
            this.F11Btn = new System.Windows.Forms.Button();
            this.F12Btn = new System.Windows.Forms.Button();
            this.F9Btn = new System.Windows.Forms.Button();
            this.F8Btn = new System.Windows.Forms.Button();
            this.F7Btn = new System.Windows.Forms.Button();
            this.F6Btn = new System.Windows.Forms.Button();
            this.F5Btn = new System.Windows.Forms.Button();
            this.F4Btn = new System.Windows.Forms.Button();
            this.F3Btn = new System.Windows.Forms.Button();
            this.F2Btn = new System.Windows.Forms.Button();
            this.spaceBtn = new System.Windows.Forms.Button();
            this.tabBtn = new System.Windows.Forms.Button();
            this.commaBtn = new System.Windows.Forms.Button();
            this.enterBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // keysTxt
            // 
            this.keysTxt.Location = new System.Drawing.Point(26, 19);
            this.keysTxt.Name = "keysTxt";
            this.keysTxt.Size = new System.Drawing.Size(534, 23);
            this.keysTxt.TabIndex = 0;
            // 
            // saveKeysBtn
            // 
            this.saveKeysBtn.Location = new System.Drawing.Point(170, 158);
            this.saveKeysBtn.Name = "saveKeysBtn";
            this.saveKeysBtn.Size = new System.Drawing.Size(87, 27);
            this.saveKeysBtn.TabIndex = 1;
            this.saveKeysBtn.Text = "Save";
            this.saveKeysBtn.UseVisualStyleBackColor = true;
            this.saveKeysBtn.Click += new System.EventHandler(this.saveKeysBtn_Click);
            // 
            // cancelKeysBtn
            // 
            this.cancelKeysBtn.Location = new System.Drawing.Point(411, 158);
            this.cancelKeysBtn.Name = "cancelKeysBtn";
            this.cancelKeysBtn.Size = new System.Drawing.Size(87, 27);
            this.cancelKeysBtn.TabIndex = 2;
            this.cancelKeysBtn.Text = "Cancel";
            this.cancelKeysBtn.UseVisualStyleBackColor = true;
            this.cancelKeysBtn.Click += new System.EventHandler(this.cancelKeysBtn_Click);
            // 
            // clearKeysBtn
            // 
            this.clearKeysBtn.Location = new System.Drawing.Point(566, 15);
            this.clearKeysBtn.Name = "clearKeysBtn";
            this.clearKeysBtn.Size = new System.Drawing.Size(49, 27);
            this.clearKeysBtn.TabIndex = 3;
            this.clearKeysBtn.Text = "Clear";
            this.clearKeysBtn.UseVisualStyleBackColor = true;
            this.clearKeysBtn.Click += new System.EventHandler(this.clearKeysBtn_Click);
            // 
            // CtrlBtn
            // 
            this.CtrlBtn.Location = new System.Drawing.Point(130, 112);
            this.CtrlBtn.Name = "CtrlBtn";
            this.CtrlBtn.Size = new System.Drawing.Size(49, 27);
            this.CtrlBtn.TabIndex = 4;
            this.CtrlBtn.Text = "Ctrl";
            this.CtrlBtn.UseVisualStyleBackColor = true;
            this.CtrlBtn.Click += new System.EventHandler(this.CtrlBtn_Click);
            // 
            // F1Btn
            // 
            this.F1Btn.Location = new System.Drawing.Point(16, 68);
            this.F1Btn.Name = "F1Btn";
            this.F1Btn.Size = new System.Drawing.Size(49, 27);
            this.F1Btn.TabIndex = 7;
            this.F1Btn.Text = "F1";
            this.F1Btn.UseVisualStyleBackColor = true;
            this.F1Btn.Click += new System.EventHandler(this.F1Btn_Click);
            // 
            // AltBtn
            // 
            this.AltBtn.Location = new System.Drawing.Point(197, 112);
            this.AltBtn.Name = "AltBtn";
            this.AltBtn.Size = new System.Drawing.Size(49, 27);
            this.AltBtn.TabIndex = 8;
            this.AltBtn.Text = "Alt";
            this.AltBtn.UseVisualStyleBackColor = true;
            this.AltBtn.Click += new System.EventHandler(this.AltBtn_Click);
            // 
            // F10Btn
            // 
            this.F10Btn.Location = new System.Drawing.Point(531, 68);
            this.F10Btn.Name = "F10Btn";
            this.F10Btn.Size = new System.Drawing.Size(49, 27);
            this.F10Btn.TabIndex = 9;
            this.F10Btn.Text = "F10";
            this.F10Btn.UseVisualStyleBackColor = true;
            this.F10Btn.Click += new System.EventHandler(this.F10Btn_Click);
            // 
            // F11Btn
            // 
            this.F11Btn.Location = new System.Drawing.Point(586, 68);
            this.F11Btn.Name = "F11Btn";
            this.F11Btn.Size = new System.Drawing.Size(49, 27);
            this.F11Btn.TabIndex = 10;
            this.F11Btn.Text = "F11";
            this.F11Btn.UseVisualStyleBackColor = true;
            this.F11Btn.Click += new System.EventHandler(this.F11Btn_Click);
            // 
            // F12Btn
            // 
            this.F12Btn.Location = new System.Drawing.Point(641, 68);
            this.F12Btn.Name = "F12Btn";
            this.F12Btn.Size = new System.Drawing.Size(49, 27);
            this.F12Btn.TabIndex = 11;
            this.F12Btn.Text = "F12";
            this.F12Btn.UseVisualStyleBackColor = true;
            this.F12Btn.Click += new System.EventHandler(this.F12Btn_Click);
            // 
            // F9Btn
            // 
            this.F9Btn.Location = new System.Drawing.Point(476, 68);
            this.F9Btn.Name = "F9Btn";
            this.F9Btn.Size = new System.Drawing.Size(49, 27);
            this.F9Btn.TabIndex = 12;
            this.F9Btn.Text = "F9";
            this.F9Btn.UseVisualStyleBackColor = true;
            this.F9Btn.Click += new System.EventHandler(this.F9Btn_Click);
            // 
            // F8Btn
            // 
            this.F8Btn.Location = new System.Drawing.Point(411, 68);
            this.F8Btn.Name = "F8Btn";
            this.F8Btn.Size = new System.Drawing.Size(49, 27);
            this.F8Btn.TabIndex = 13;
            this.F8Btn.Text = "F8";
            this.F8Btn.UseVisualStyleBackColor = true;
            this.F8Btn.Click += new System.EventHandler(this.F8Btn_Click);
            // 
            // F7Btn
            // 
            this.F7Btn.Location = new System.Drawing.Point(356, 68);
            this.F7Btn.Name = "F7Btn";
            this.F7Btn.Size = new System.Drawing.Size(49, 27);
            this.F7Btn.TabIndex = 14;
            this.F7Btn.Text = "F7";
            this.F7Btn.UseVisualStyleBackColor = true;
            this.F7Btn.Click += new System.EventHandler(this.F7Btn_Click);
            // 
            // F6Btn
            // 
            this.F6Btn.Location = new System.Drawing.Point(301, 68);
            this.F6Btn.Name = "F6Btn";
            this.F6Btn.Size = new System.Drawing.Size(49, 27);
            this.F6Btn.TabIndex = 15;
            this.F6Btn.Text = "F6";
            this.F6Btn.UseVisualStyleBackColor = true;
            this.F6Btn.Click += new System.EventHandler(this.F6Btn_Click);
            // 
            // F5Btn
            // 
            this.F5Btn.Location = new System.Drawing.Point(246, 68);
            this.F5Btn.Name = "F5Btn";
            this.F5Btn.Size = new System.Drawing.Size(49, 27);
            this.F5Btn.TabIndex = 16;
            this.F5Btn.Text = "F5";
            this.F5Btn.UseVisualStyleBackColor = true;
            this.F5Btn.Click += new System.EventHandler(this.F5Btn_Click);
            // 
            // F4Btn
            // 
            this.F4Btn.Location = new System.Drawing.Point(181, 68);
            this.F4Btn.Name = "F4Btn";
            this.F4Btn.Size = new System.Drawing.Size(49, 27);
            this.F4Btn.TabIndex = 17;
            this.F4Btn.Text = "F4";
            this.F4Btn.UseVisualStyleBackColor = true;
            this.F4Btn.Click += new System.EventHandler(this.F4Btn_Click);
            // 
            // F3Btn
            // 
            this.F3Btn.Location = new System.Drawing.Point(126, 68);
            this.F3Btn.Name = "F3Btn";
            this.F3Btn.Size = new System.Drawing.Size(49, 27);
            this.F3Btn.TabIndex = 18;
            this.F3Btn.Text = "F3";
            this.F3Btn.UseVisualStyleBackColor = true;
            this.F3Btn.Click += new System.EventHandler(this.F3Btn_Click);
            // 
            // F2Btn
            // 
            this.F2Btn.Location = new System.Drawing.Point(71, 68);
            this.F2Btn.Name = "F2Btn";
            this.F2Btn.Size = new System.Drawing.Size(49, 27);
            this.F2Btn.TabIndex = 19;
            this.F2Btn.Text = "F2";
            this.F2Btn.UseVisualStyleBackColor = true;
            this.F2Btn.Click += new System.EventHandler(this.F2Btn_Click);
            // 
            // spaceBtn
            // 
            this.spaceBtn.Location = new System.Drawing.Point(331, 112);
            this.spaceBtn.Name = "spaceBtn";
            this.spaceBtn.Size = new System.Drawing.Size(49, 27);
            this.spaceBtn.TabIndex = 20;
            this.spaceBtn.Text = "SPACE";
            this.spaceBtn.UseVisualStyleBackColor = true;
            this.spaceBtn.Click += new System.EventHandler(this.spaceBtn_Click);
            // 
            // tabBtn
            // 
            this.tabBtn.Location = new System.Drawing.Point(264, 112);
            this.tabBtn.Name = "tabBtn";
            this.tabBtn.Size = new System.Drawing.Size(49, 27);
            this.tabBtn.TabIndex = 21;
            this.tabBtn.Text = "Tab";
            this.tabBtn.UseVisualStyleBackColor = true;
            this.tabBtn.Click += new System.EventHandler(this.tabBtn_Click);
            // 
            // commaBtn
            // 
            this.commaBtn.Location = new System.Drawing.Point(398, 112);
            this.commaBtn.Name = "commaBtn";
            this.commaBtn.Size = new System.Drawing.Size(61, 27);
            this.commaBtn.TabIndex = 22;
            this.commaBtn.Text = "COMMA";
            this.commaBtn.UseVisualStyleBackColor = true;
            this.commaBtn.Click += new System.EventHandler(this.commaBtn_Click);
            // 
            // enterBtn
            // 
            this.enterBtn.Location = new System.Drawing.Point(477, 112);
            this.enterBtn.Name = "enterBtn";
            this.enterBtn.Size = new System.Drawing.Size(61, 27);
            this.enterBtn.TabIndex = 23;
            this.enterBtn.Text = "ENTER";
            this.enterBtn.UseVisualStyleBackColor = true;
            this.enterBtn.Click += new System.EventHandler(this.enterBtn_Click);
            // 
            // CustomKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 202);
            this.Controls.Add(this.enterBtn);
            this.Controls.Add(this.commaBtn);
            this.Controls.Add(this.tabBtn);
            this.Controls.Add(this.spaceBtn);
            this.Controls.Add(this.F2Btn);
            this.Controls.Add(this.F3Btn);
            this.Controls.Add(this.F4Btn);
            this.Controls.Add(this.F5Btn);
            this.Controls.Add(this.F6Btn);
            this.Controls.Add(this.F7Btn);
            this.Controls.Add(this.F8Btn);
            this.Controls.Add(this.F9Btn);
            this.Controls.Add(this.F12Btn);
            this.Controls.Add(this.F11Btn);
            this.Controls.Add(this.F10Btn);
            this.Controls.Add(this.AltBtn);
            this.Controls.Add(this.F1Btn);
            this.Controls.Add(this.CtrlBtn);
            this.Controls.Add(this.clearKeysBtn);
            this.Controls.Add(this.cancelKeysBtn);
            this.Controls.Add(this.saveKeysBtn);
            this.Controls.Add(this.keysTxt);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomKeys";
            this.Text = "Apex Camera Custom Keys";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

     }
}
