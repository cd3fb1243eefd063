/*
 * Defines an XML-serializable list of LUT names paired with rotation rates, plus a default
 * rotation rate. Unlike the other settings classes here, it does not derive from SettingBase and
 * has no XmlRoot. A serializer given this type therefore uses the class name as the root element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.Settings.ExamTagSettingsDESetting
{
    /// <summary>
    /// GammaKnobRotationRate設定クラス
    /// </summary>
    public class LUTKeyValueSettings
    {
        /// <summary>
        /// This field has no initializer, so LutList is null until it is assigned.
        /// DefaultRotationValue starts at 0. Nothing here looks up a key or prevents duplicate
        /// keys.
        /// </summary>
        private List<KeyValue> _keyvalueList;
        private double _defaultRotationValue;

        [XmlElement(typeof(List<KeyValue>), ElementName = "LutList")]
        public List<KeyValue> LutList
        {
            get { return _keyvalueList; }
            set { _keyvalueList = value; }
        }

        /// <summary>
        /// デフォルトのつまみ回転率
        /// </summary>
        [XmlElement(typeof(double), ElementName = "DefaultRotationValue")]
        public double DefaultRotationValue
        {
            get { return _defaultRotationValue; }
            set { _defaultRotationValue = value; }
        }
    }

    public class KeyValue
    {
        private string _name;
        private double _rotationRate;

        /// <summary>
        /// LUT名前
        /// </summary>
        [XmlElement(typeof(string), ElementName = "Key")]
        public string Key
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// つまみ回転率
        /// </summary>
        [XmlElement(typeof(double), ElementName = "Value")]
        public double Value
        {
            get { return _rotationRate; }
            set { _rotationRate = value; }
        }
    }
}
