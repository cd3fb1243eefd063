/*
 * Defines the XML shape of a DisplayValues document: a root holding repeated DisplayValue
 * elements, each with an item name and any number of Value1 strings. Both classes only hold data.
 * XmlSerializer writes each list as repeated sibling elements with no wrapping element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.Settings.ExamTagSettingsDESetting
{
    [XmlRoot("DisplayValues")]
    public class DisplayValuesSetting : Dradevio.Platform.Frameworks.Settings.SettingBase
    {
        [XmlElement(typeof(DisplayValue), ElementName = "DisplayValue")]
        public List<DisplayValue> DisplayInfoList
        {
            get { return _displayInfoList; }
            set { _displayInfoList = value; }
        }
        /// <summary>
        /// Starts as an empty list rather than null, so a new instance can be added to at once,
        /// though the setter can still store null.
        /// </summary>
        private List<DisplayValue> _displayInfoList = new List<DisplayValue>();
    }

    public class DisplayValue
    {
        /// <summary>
        /// 値1名称
        /// </summary>
        [XmlElement(typeof(string), ElementName = "Value1")]
        public List<string> Value1
        {
            get { return _displayValue1; }
            set { _displayValue1 = value; }
        }

        /// <summary>
        /// 項目名
        /// </summary>
        [XmlElement("ItemName")]
        public string ItemName { get { return _itemName; } set { _itemName = value; } }

        /// <summary>
        /// 項目名
        /// </summary>
        private string _itemName = "";
        private List<string> _displayValue1 = new List<string>();
    }
}
