/*
 * Models, for XML serialization, a monitor LUT file path and a list of per-view LUT entries. Each
 * entry is identified by an integer ViewID and holds a default monitor setting plus a monitor
 * setting with machine and display names. GetLUTSetting is the one piece of logic: a caller passes
 * a view ID and gets back the matching entry.
 */
using System.Collections.Generic;
using Dradevio.Platform.Frameworks.Settings;
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.Settings.ExamTagSettingsDESetting
{
    public class MonitorLUTSetting : SettingBase
    {
        private string _monitorLUTFilePath;
        /// <summary>
        /// This field has no initializer, so the list stays null until it is assigned.
        /// </summary>
        private List<LUTSetting> _settingList;

        [XmlElement]
        public string MonitorLUTFilePath
        {
            set { _monitorLUTFilePath = value; }
            get { return _monitorLUTFilePath; }
        }

        public List<LUTSetting> LUTSettingList
        {
            get { return _settingList; }
            set { _settingList = value; }
        }

        /// <summary>
        /// Scans the list in order and returns the first entry whose ViewID matches, so a later
        /// entry with a duplicate ViewID is never returned. It returns null when nothing matches or
        /// the list is empty, and throws NullReferenceException if the list was never assigned.
        /// </summary>
        public LUTSetting GetLUTSetting(int viewID)
        {
            foreach (LUTSetting setting in LUTSettingList)
            {
                if (viewID == setting.ViewID) return setting;
            }
            return null;
        }
    }
    public class LUTSetting
    {
        private int _viewID;
        private DefaultMonitorSetting _defaultSetting;
        private MonitorSetting _monitorSetting;

        /// <summary>
        /// Written as an attribute on the LUTSetting element, for example ViewID="2", rather than
        /// as a child element.
        /// </summary>
        [XmlAttribute]
        public int ViewID
        {
            set { _viewID = value; }
            get { return _viewID; }
        }

        /// <summary>
        /// Either nested setting may be absent from the XML, and then this property stays null, so
        /// callers must check it before use.
        /// </summary>
        [XmlElement]
        public DefaultMonitorSetting DefaultMonitorSetting
        {
            set { _defaultSetting = value; }
            get { return _defaultSetting; }
        }

        [XmlElement]
        public MonitorSetting MonitorSetting
        {
            set { _monitorSetting = value; }
            get { return _monitorSetting; }
        }
    }

    public class DefaultMonitorSetting
    {
        private string _monitorName;
        private string _applyLUT;

        public string MonitorName
        {
            get { return _monitorName; }
            set { _monitorName = value; }
        }
        public string ApplyLUT
        {
            get { return _applyLUT; }
            set { _applyLUT = value; }
        }
    }

    public class MonitorSetting
    {
        private string _machineName;
        private string _displayName;
        private string _applyLUT;

        public string MachineName
        {
            get { return _machineName; }
            set { _machineName = value; }
        }
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }
        public string ApplyLUT
        {
            get { return _applyLUT; }
            set { _applyLUT = value; }
        }
    }
}
