/*
 * Validates a RemindData record's Topic, then inserts or updates it through a new Reminds
 * data-access object. Both methods return false for a rejected Topic.
 */
using System;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.DataAccess;

namespace EnterpriseResoursePlanning.CustomerService.BusinessRules
{
    public class Remind
    {
        #region Business Rules

        private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";

        /// <summary>
        /// Asserts a non-null argument through ApplicationAssert. Returns true only when
        /// InsertRemind returns a positive count.
        /// </summary>
        public bool Insert(RemindData reminddata)
        {
            ApplicationAssert.CheckCondition(reminddata != null, "Remind Parameter cannot be null", ApplicationAssert.LineNumber);
            bool flag = Validate(reminddata);
            if (flag)
            {
                Reminds iAccess = new Reminds();
                flag = iAccess.InsertRemind(reminddata)>0;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Without a null assert, null fails when Validate reads Topic. Valid records return
        /// UpdateRemind's bool.
        /// </summary>
        public bool Update(RemindData reminddata)
        {
            bool flag = Validate(reminddata);
            if (flag)
            {
                Reminds iAccess = new Reminds();
                flag = iAccess.UpdateRemind(reminddata);
            }
            return flag;
        }

        #endregion

        #region validation rules
        /// <summary>
        /// Topic needs a raw length of 1 to 256 and a trimmed length of at most 256, and &amp;=
        /// runs both checks. A 300-character topic fails, while "  Call back  " passes with a raw
        /// length of 13 and a trimmed length of 9.
        /// </summary>
        private bool Validate(RemindData reminddata)
        {
            bool flag = IsValidTopic(reminddata.Topic);
            flag &= IsValidField(reminddata.Topic, 256);
            return flag;
        }


        private bool IsValidField(string fieldName, Int16 maxLen)
        {
            Int16 i = (Int16)fieldName.ToString().Trim().Length;
            if (!(i >= 0 && i <= maxLen))
            {
                return false;
            }
            return true;
        }

        private bool IsValidTopic(string strTopic)
        {
            bool flag = strTopic.Length > 0 && strTopic.Length <= 256;
            return flag;
        }
        #endregion
    }
}
