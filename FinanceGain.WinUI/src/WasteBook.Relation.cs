/*
 * Lets the user attach a related party to the account-book entry being edited in the WasteBook
 * form, and controls how the verification date is shown. The relation type in RelationTypeComboBox
 * decides which modal picker dialog opens. A confirmed pick writes the party's ID into
 * RelationIDLabel and its name into both RelationNameTextBox and BalanceCompanyTextBox. The save
 * handler later parses RelationIDLabel into the stored relation ID. Clearing empties the type, ID
 * and name. The verification checkbox switches the date picker between a full timestamp and a
 * blank display.
 */
using System;


using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;

using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

using EnterpriseResoursePlanning.CustomerService.WinUI;
using EnterpriseResoursePlanning.OfficeAutomation.WinUI;
using EnterpriseResoursePlanning.StockProduct.WinUI;
using EnterpriseResoursePlanning.FinanceGain.Common;

namespace EnterpriseResoursePlanning.FinanceGain.WinUI
{
    public partial class WasteBook : Form
    {
        #region 事件——选择关联(SelectRelationButton_Click)
        /// <summary>
        /// Each branch has the same shape: open the picker modally with a title, stop if the user
        /// did not confirm (boolSelect false), then read the ID label and name box from the closed
        /// dialog. Reading works because a form shown with ShowDialog is hidden, not disposed, when
        /// it closes. Dialogs the user cancels are disposed before returning, and the form's fields
        /// stay unchanged.
        /// </summary>
        private void SelectRelationButton_Click(object sender, EventArgs e)
        {
            string strRelationType = "";
            string strRelationID = "";
            string strRelationName = "";            
            string strTitle = "";

            strRelationType = RelationTypeComboBox.Text.Trim();

            switch (strRelationType)
            {
                // With no relation type chosen, no dialog opens and nothing changes.
                case "":
                    return;

                case "个人客户":
                    {
                        strTitle = "选择个人客户";
                        Individual individual = new Individual(strTitle);
                        individual.ShowDialog(this);
                        if (individual.boolSelect == false)
                        {
                            individual.Dispose();
                            return;
                        }
                        strRelationID = individual.lblCustomerID.Text.Trim();
                        strRelationName = individual.tbFullName.Text.Trim();
                        RelationIDLabel.Text = strRelationID;
                        RelationNameTextBox.Text = strRelationName;
                        // The party name also overwrites the balance company box, so any balance
                        // company typed earlier is replaced on each confirmed pick.
                        BalanceCompanyTextBox.Text = individual.tbFullName.Text.Trim();
                    } 
                    break;

                case "企业客户":
                    {
                        strTitle = "选择企业客户";
                        Corporation corporation = new Corporation(strTitle);
                        corporation.ShowDialog(this);
                        if (corporation.boolSelect == false)
                        {
                            corporation.Dispose();
                            return;
                        }
                        strRelationID = corporation.lblCustomerID.Text.Trim();
                        strRelationName = corporation.tbCorporationName.Text.Trim();
                        RelationIDLabel.Text = strRelationID;
                        RelationNameTextBox.Text = strRelationName;
                        BalanceCompanyTextBox.Text = corporation.tbCorporationName.Text.Trim();
                    } 
                    break;

                case "供应商":
                    {
                        strTitle = "选择供应商";
                        Vendor vendor = new Vendor(strTitle);
                        vendor.ShowDialog(this);
                        if (vendor.boolSelect == false)
                        {
                            vendor.Dispose();
                            return;
                        }
                        strRelationID = vendor.lblVendorID.Text.Trim();
                        strRelationName = vendor.tbVendorName.Text.Trim();
                        RelationIDLabel.Text = strRelationID;
                        RelationNameTextBox.Text = strRelationName;
                        BalanceCompanyTextBox.Text = vendor.tbVendorName.Text.Trim();
                    }
                    break;

                case "联系单位":
                    {
                        strTitle = "选择联系单位";
                        Collective collective = new Collective(strTitle,0);
                        collective.ShowDialog(this);
                        if (collective.boolSelect == false)
                        {
                            collective.Dispose();
                            return;
                        }
                        strRelationID = collective.CollectiveIDLabel.Text.Trim();
                        strRelationName = collective.tbCollectiveName.Text.Trim();
                        RelationIDLabel.Text = strRelationID;
                        RelationNameTextBox.Text = strRelationName;
                        BalanceCompanyTextBox.Text = collective.tbCollectiveName.Text.Trim();
                    }
                    break;

                case "商品服务":
                    {
                        strTitle = "选择商品服务";
                        string strRelationTitle = "选择关联商品服务";
                        int intClassSum = 0;
                        Product product = new Product(strTitle, strRelationTitle, intClassSum, null);

                        product.ShowDialog(this);
                        if (product.boolSelect == false)
                        {
                            product.Dispose();
                            return;
                        }
                        strRelationID = product.lblProductID.Text.Trim();
                        strRelationName = product.tbProductName.Text.Trim();
                        RelationIDLabel.Text = strRelationID;
                        RelationNameTextBox.Text = strRelationName;
                        BalanceCompanyTextBox.Text = product.tbProductName.Text.Trim();
                    }
                    break;

                case "员工":
                    {
                        strTitle = "选择员工";
                        HumanResource.WinUI.Employee employee = new HumanResource.WinUI.Employee(strTitle);
                        employee.ShowDialog(this);
                        if (employee.boolSelect == false)
                        {
                            employee.Dispose();
                            return;
                        }
                        strRelationID = employee.lblEmployeeID.Text.Trim();
                        strRelationName = employee.tbFullName.Text.Trim();
                        RelationIDLabel.Text = strRelationID;
                        RelationNameTextBox.Text = strRelationName;
                        BalanceCompanyTextBox.Text = employee.tbFullName.Text.Trim();
                    }
                    break;

                // Text typed into the combo box that matches none of the listed types falls
                // through here, so no dialog opens and the fields stay as they were.
                default:
                    break;
            }
        }
        #endregion

        #region 事件——清除选择(ClearRelationButton_Click)
        /// <summary>
        /// Only the type, ID and name are cleared; BalanceCompanyTextBox keeps the last picked
        /// name. With RelationIDLabel empty, the save handler stores a relation ID of 0.
        /// </summary>
        private void ClearRelationButton_Click(object sender, EventArgs e)
        {
            RelationTypeComboBox.Text = "";
            RelationIDLabel.Text = "";
            RelationNameTextBox.Text = "";
        }
        #endregion

        #region 事件——选择核销(VerificationCheckBox_CheckedChanged)
        /// <summary>
        /// The checkbox handler reads the Checked state of VerificationCheckBox.
        /// </summary>
        private void VerificationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking stamps the picker with the current time and shows it in full, for example
            // 2-digit month and 24-hour clock. Unchecking sets the format to an empty quoted
            // literal, which blanks the display but leaves Value unchanged. The save handler
            // ignores that Value when the box is unchecked.
            if (VerificationCheckBox.Checked)
            {
                VerificationDateTimePicker.Value = System.DateTime.Now;
                VerificationDateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            }
            else
                VerificationDateTimePicker.CustomFormat = "''";
        }
        #endregion
    }
}
