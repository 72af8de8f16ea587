/*
 * Pairs a display text with a stored value for list controls. ToString returns Key, so a ComboBox
 * or ListBox holding these objects shows Key while code reads Value.
 */
namespace EnterpriseResoursePlanning.ControlLibrary
{
    /// <summary>
    /// 下拉列表的一项：Key 显示，Value 取值
    /// </summary>
    public class ListItem
    {
        private string sKey;
        private string sValue;

        public ListItem(string key, string value)
        {
            sKey = key;
            sValue = value;
        }

        public string Key
        {
            get { return sKey; }
        }

        public string Value
        {
            get { return sValue; }
        }

        public override string ToString()
        {
            return sKey;
        }
    }
}
