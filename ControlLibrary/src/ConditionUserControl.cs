/*
 * Holds a fixed query condition of the form Key=ID, plus a checkbox that marks whether the
 * condition applies. Setting ID rebuilds Query from the current Key and checks the box whenever ID
 * is nonzero.
 */
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.ControlLibrary
{
    /// <summary>
    /// 不显示的固定查询条件：设置 ID 即生成 Key=ID 的条件
    /// </summary>
    public class ConditionUserControl : UserControl
    {
        private CheckBox CheckedCheckBox = new CheckBox();

        public ConditionUserControl()
        {
            CheckedCheckBox.AutoSize = true;
            CheckedCheckBox.CheckedChanged += delegate { bChecked = CheckedCheckBox.Checked; };
            this.Controls.Add(CheckedCheckBox);
        }

        private bool bChecked;
        public bool Checked
        {
            set
            {
                bChecked = value;
                CheckedCheckBox.Checked = bChecked;
            }
            get { return bChecked; }
        }

        private string sLabel = "";
        public string Label
        {
            set
            {
                sLabel = value;
                CheckedCheckBox.Text = sLabel;
            }
            get { return sLabel; }
        }

        private string sKey = "ID";
        public string Key
        {
            set { sKey = value; }
            get { return sKey; }
        }

        private int iID;
        /// <summary>
        /// 设置标识即生成条件 Key=ID；标识不为 0 时作为查询条件
        /// </summary>
        public int ID
        {
            set
            {
                iID = value;
                // Query is built at the moment ID is set, so Key must be set first. With Key
                // "ParentID" and ID 7 it becomes "ParentID=7" and Checked turns true; ID 0 gives
                // "ParentID=0" with Checked false. Changing Key afterwards does not rebuild Query.
                sQuery = sKey + "=" + iID;
                Checked = iID != 0;
            }
            get { return iID; }
        }

        private string sQuery = "";
        public string Query
        {
            // Assigning Query directly replaces the text built from ID until ID is set again.
            set { sQuery = value; }
            get { return sQuery; }
        }
    }
}
