/*
 * Validates a MemberCardData record's CardNumber and inserts or updates it through a new
 * MemberCards data-access object. Unlike the other classes here, both methods return the int from
 * data access unchanged and return 0 when validation fails. As a result, 0 stands for both a
 * rejected card and a zero data-access result.
 */
using System;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.DataAccess;

namespace EnterpriseResoursePlanning.CustomerService.BusinessRules
{
    public class MemberCard
    {
        #region Business Rules

        private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";

        /// <summary>
        /// Passes InsertMemberCard's value straight through. Only a failed validation returns the
        /// fixed 0, and in that case the database is never touched.
        /// </summary>
        public int Insert(MemberCardData membercarddata)
        {
            ApplicationAssert.CheckCondition(membercarddata != null, "MemberCard Parameter cannot be null", ApplicationAssert.LineNumber);
            bool flag = Validate(membercarddata);
            if (flag)
            {
                MemberCards iAccess = new MemberCards();
                return iAccess.InsertMemberCard(membercarddata);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// There is no null assert here, so a null argument fails when Validate reads CardNumber.
        /// </summary>
        public int Update(MemberCardData membercarddata)
        {
            bool flag = Validate(membercarddata);
            if (flag)
            {
                MemberCards iAccess = new MemberCards();
                return iAccess.UpdateMemberCard(membercarddata);
            }
            else
            {
                return 0;
            }
        }

        #endregion

        #region validation rules
        /// <summary>
        /// CardNumber must be 1 to 25 characters raw and at most 25 trimmed. A 26-character number
        /// makes Insert or Update return 0, and an empty one does too.
        /// </summary>
        private bool Validate(MemberCardData membercarddata)
        {
            bool flag = IsValidCardNumber(membercarddata.CardNumber);
            flag &= IsValidField(membercarddata.CardNumber, 25);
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

        private bool IsValidCardNumber(string strCardNumber)
        {
            bool flag = strCardNumber.Length > 0 && strCardNumber.Length <= 25;
            return flag;
        }
        #endregion
    }
}
