/*
 * Holds the default ranges and colors read from an IppDefaultInfo XML document. The root carries
 * ten BoundaryValues ranges, two HpPreset entries and two RGBColors. Each HpPreset nests two
 * Hybrid entries, and each Hybrid holds a high and a low density range, so every branch of the
 * tree ends in a BoundaryValues or RGBColors leaf. Every object field is created by its
 * initializer, so a newly built tree has no null branches, although any setter can still store
 * null.
 */
using System;
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.Settings.ExamTagSettingsDESetting
{
    [XmlRoot("IppDefaultInfo")]
    public class IppDefaultInfoSetting : Dradevio.Platform.Frameworks.Settings.SettingBase
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object while
        /// reading.
        /// </summary>
        public IppDefaultInfoSetting() { }
        /// <summary>
        /// The two presets each hold an ON and an OFF hybrid entry, giving eight density ranges in
        /// all.
        /// </summary>
        private HpPreset _presetE = new HpPreset();
        private HpPreset _presetF = new HpPreset();
        private BoundaryValues _innerG = new BoundaryValues();
        private BoundaryValues _innerS = new BoundaryValues();
        /// <summary>
        /// Element names come from the public property names, not from these fields, so this range
        /// is written as EProcessing, and renaming a property changes the XML format.
        /// </summary>
        private BoundaryValues _eProcValue = new BoundaryValues();
        private BoundaryValues _fProcValue = new BoundaryValues();
        private BoundaryValues _gProcessHigh = new BoundaryValues();
        private BoundaryValues _gProcessLow = new BoundaryValues();
        private BoundaryValues _gProcessRotationRate = new BoundaryValues();
        private BoundaryValues _eMaskSize = new BoundaryValues();
        private BoundaryValues _fMaskSize = new BoundaryValues();
        private BoundaryValues _hsLevel = new BoundaryValues();

        private RGBColors _selectedLutGraphColor = new RGBColors();
        private RGBColors _lutGraphColor = new RGBColors();

        /// <summary>
        /// G項パラメータ情報
        /// </summary>
        public BoundaryValues InnerG { get { return _innerG; } set { _innerG = value; } }

        /// <summary>
        /// S項パラメータ情報
        /// </summary>
        public BoundaryValues InnerS { get { return _innerS; } set { _innerS = value; } }

        /// <summary>
        /// E項パラメータ情報
        /// </summary>
        public BoundaryValues EProcessing { get { return _eProcValue; } set { _eProcValue = value; } }
        
        /// <summary>
        /// F項パラメータ情報
        /// </summary>
        public BoundaryValues FProcessing { get { return _fProcValue; } set { _fProcValue = value; } }

        /// <summary>
        /// HP_frequency情報（Preset 濃度高）
        /// </summary>
        public HpPreset PresetE { get { return _presetE; } set { _presetE = value; } }
        
        /// <summary>
        /// HP_frequency情報（Preset City）
        /// </summary>
        public HpPreset PresetF { get { return _presetF; } set { _presetF = value; } }

        public BoundaryValues GProcessLow { get { return _gProcessLow; } set { _gProcessLow = value; } }
        
        public BoundaryValues GProcessHigh { get { return _gProcessHigh; } set { _gProcessHigh = value; } }

        public BoundaryValues GProcessRotationRate { get { return _gProcessRotationRate; } set { _gProcessRotationRate = value; } }

        public BoundaryValues EMaskSize { get { return _eMaskSize; } set { _eMaskSize = value; } }

        public BoundaryValues FMaskSize { get { return _fMaskSize; } set { _fMaskSize = value; } }

        public BoundaryValues HSLevel { get { return _hsLevel; } set { _hsLevel = value; } }

        /// <summary>
        /// Both colors start with every channel, alpha included, at zero until they are set or read
        /// from XML.
        /// </summary>
        public RGBColors SelectedLutGraphColor { get { return _selectedLutGraphColor; } set { _selectedLutGraphColor = value; } }

        public RGBColors LutGraphColor { get { return _lutGraphColor; } set { _lutGraphColor = value; } }
    }

    public class HpPreset
    {
        public HpPreset() { }
        /// <summary>
        /// The property names Hybrid_ON and Hybrid_OFF keep their underscores as element names.
        /// </summary>
        private Hybrid _hybrid_ON = new Hybrid();
        private Hybrid _hybrid_OFF = new Hybrid();

        public Hybrid Hybrid_ON { get { return _hybrid_ON; } set { _hybrid_ON = value; } }
        public Hybrid Hybrid_OFF { get { return _hybrid_OFF; } set { _hybrid_OFF = value; } }
    }

    public class Hybrid
    {
        public Hybrid() { }
        /// <summary>
        /// Both ranges start as new instances whose bounds and step are all zero.
        /// </summary>
        private BoundaryValues _densityHigh = new BoundaryValues();
        private BoundaryValues _densityLow = new BoundaryValues();

        public BoundaryValues DensityHigh { get { return _densityHigh; } set { _densityHigh = value; } }
        public BoundaryValues DensityLow { get { return _densityLow; } set { _densityLow = value; } }
    }

    /// <summary>
    /// 境界値の範囲定義
    /// </summary>
    public class BoundaryValues
    {
        /// <summary>
        /// Nothing here checks that Low is below High or that Interval is positive. A new instance
        /// holds 0 for all three, so an unset range collapses to the single value 0.
        /// </summary>
        public BoundaryValues() { }
        private Decimal _low;
        private Decimal _high;
        private Decimal _interval;

        /// <summary>
        /// 境界値(低)
        /// </summary>
        public Decimal Low { get { return _low; } set { _low = value; } }

        /// <summary>
        /// 境界値(高)
        /// </summary>
        public Decimal High { get { return _high; } set { _high = value; } }

        /// <summary>
        /// 刻み幅
        /// </summary>
        public Decimal Interval { get { return _interval; } set { _interval = value; } }
    }

    public class RGBColors
    {
        /// <summary>
        /// The channels are UInt16, so values from 0 to 65535 are accepted, and nothing here limits
        /// them to the 0 to 255 of 8-bit color.
        /// </summary>
        private UInt16 _alpha;
        private UInt16 _red;
        private UInt16 _green;
        private UInt16 _blue;

        /// <summary>
        /// These single-letter property names become the element names A, R, G and B.
        /// </summary>
        public UInt16 A { get { return _alpha; } set { _alpha = value; } }
        public UInt16 R { get { return _red; } set { _red = value; } }
        public UInt16 G { get { return _green; } set { _green = value; } }
        public UInt16 B { get { return _blue; } set { _blue = value; } }
    }
}
