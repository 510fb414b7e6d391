using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;

namespace ApexCamera
{
    /// <summary>
    /// Persists entries as "name|comma-separated keys", e.g. "DEXIS 10|T".
    /// </summary>
    class Config
    {
        /* Reads the user settings, which are initialized with the default values when no list has been saved yet. */
        public int readConfig(Dictionary<String, String> keyList, List<String> applications)
        {
            int currentMenuIndex = -1;
            try
            {
                currentMenuIndex = Properties.Settings.Default.currentMenuIndex;

                // If the applications list doesn't exist yet, initialize to default list.
                if (Properties.Settings.Default.applications == null)
                {
                    Properties.Settings.Default.applications = new StringCollection();
                    // The defaults are only written into memory here; they reach disk only when
                    // writeConfig calls Save.
                    foreach (String app in defaultKeystrokeList.Keys)
                    {
                        // "Custom Keys" has an empty key string and is stored as "Custom Keys|",
                        // which splits back into two parts.
                        Properties.Settings.Default.applications.Add(app + "|" + defaultKeystrokeList[app]);
                    }
                }

                // Populate the drop-down list and dictionary with software names and keystrokes from configuration file.
                foreach (String application in Properties.Settings.Default.applications)
                {
                    // Each entry is "name|keys"; a name or key string containing '|' would split
                    // wrongly, and an entry with no '|' makes appsAndKeys[1] throw, which ends the
                    // read early and returns 0.
                    String[] appsAndKeys = application.Split('|');

                    applications.Add(appsAndKeys[0]);   // add to the drop-down list.
                    // Dictionary.Add throws on a repeated name, so duplicate saved entries abort
                    // loading at that point, leaving the lists partly filled.
                    keyList.Add(appsAndKeys[0], appsAndKeys[1]);   // add software name as key and (static) keystroke as value.
                }

                return currentMenuIndex;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // On any failure the selection falls back to index 0 rather than the -1 used when
                // nothing was read.
                return 0;
            }
        }

        // Writes the currently saved list of software and keystrokes to the user settings.
        public Boolean writeConfig(Dictionary<String, String> keyList, int whichChecked)
        {
            try
            {
                Properties.Settings.Default.currentMenuIndex = whichChecked;

                // A fresh collection replaces the saved one, so any name removed from keyList is
                // dropped from the settings.
                Properties.Settings.Default.applications = new StringCollection();
                foreach (String name in keyList.Keys)
                {
                    Properties.Settings.Default.applications.Add(name + "|" + keyList[name]);
                }
                Properties.Settings.Default.Save();

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /* List of software and their keystrokes. Used as default for configuration file. */
        private Dictionary<String, String> defaultKeystrokeList = new Dictionary<String, String>
        {
            {"Apteryx XVLite", "SPACE"},
            {"XRayVision", "SPACE"}, // Xvision
            {"Curve Hero", "ENTER,ENTER"},
            {"Dentrix Image", "ALT,C,ALT,S"},
            {"DEXIS 9", "T,SPACE"},
            {"DEXIS 10", "T"},
            {"EagleSoft", "F,S"},
            {"EasyDental Imaging", "ALT,C,ALT,S"},
            {"Kodak Dental Imaging", "F5,F5"},
            {"Mogo", "F8"},
            {"Schick CDR Dicom", "ALT,C,ALT,U"},
            {"SoftDent Imaging", "ALT,S"},
            {"VixWin Platinum", "ALT,G"},
            {"VixWin Pro", "ALT,F,ALT,G"},
            {"XDR", "TAB,TAB"},
            {"Custom Keys", ""}
        };
    }
}
