/*
 * Keeps user-scoped settings between runs through ApplicationSettingsBase. Each property reads and
 * writes the base indexer under its own name, so the string key must match the property name. The
 * DefaultSettingValue strings are converted to the property type when nothing is stored yet. One
 * synchronized instance in MySettingsProperty is shared by the program and its tests, and values
 * reach disk only when Save is called.
 */
namespace zsolt.My
{
    using System.Configuration;
    using System.Drawing;

    /// <summary>
    /// The user settings of the program, kept between runs. Program.Main saves them when the form
    /// has closed.
    /// </summary>
    internal sealed class MySettings : ApplicationSettingsBase
    {
        [UserScopedSetting(), DefaultSettingValue("0, 0")]
        public Size win_size
        {
            get { return (Size)this["win_size"]; }
            set { this["win_size"] = value; }
        }

        [UserScopedSetting(), DefaultSettingValue("0, 0")]
        public Point win_loc
        {
            get { return (Point)this["win_loc"]; }
            set { this["win_loc"] = value; }
        }

        [UserScopedSetting()]
        public Font fontos
        {
            get { return (Font)this["fontos"]; }
            set { this["fontos"] = value; }
        }

        [UserScopedSetting(), DefaultSettingValue("")]
        public string file
        {
            get { return (string)this["file"]; }
            set { this["file"] = value; }
        }

        [UserScopedSetting(), DefaultSettingValue("")]
        public string basefile
        {
            get { return (string)this["basefile"]; }
            set { this["basefile"] = value; }
        }

        [UserScopedSetting(), DefaultSettingValue("False")]
        public bool autostart
        {
            get { return (bool)this["autostart"]; }
            set { this["autostart"] = value; }
        }

        [UserScopedSetting(), DefaultSettingValue("")]
        public string words1
        {
            get { return (string)this["words1"]; }
            set { this["words1"] = value; }
        }

        /// <summary>
        /// Kept as the text the user typed into the cesura dialog, such as "12", which is inserted
        /// as written.
        /// </summary>
        [UserScopedSetting(), DefaultSettingValue("8")]
        public string note_cesura
        {
            get { return (string)this["note_cesura"]; }
            set { this["note_cesura"] = value; }
        }

        /// <summary>
        /// Port number; picking a port in the status-strip drop-down stores it here, so choosing
        /// COM1 stores 1.
        /// </summary>
        [UserScopedSetting(), DefaultSettingValue("1")]
        public int comport
        {
            get { return (int)this["comport"]; }
            set { this["comport"] = value; }
        }
    }

    internal static class MySettingsProperty
    {
        /// <summary>
        /// Synchronized wraps the instance so its values can be read and written from more than one
        /// thread.
        /// </summary>
        internal static readonly MySettings Settings = (MySettings)SettingsBase.Synchronized(new MySettings());
    }
}
