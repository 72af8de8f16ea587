/*
 * Validates a PresentExchangeData record's Comment and inserts it through a new PresentExchanges
 * data-access object. This class offers insertion only and returns a bool.
 */
using System;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.DataAccess;

namespace EnterpriseResoursePlanning.CustomerService.BusinessRules
{
    public class PresentExchange
    {
        private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";

        /// <summary>
        /// Success requires passing validation and a count above zero from InsertPresentExchange.
        /// </summary>
        public bool Insert(PresentExchangeData presentExchangedata)
        {
            ApplicationAssert.CheckCondition(presentExchangedata != null, "PresentExchange Parameter cannot be null", ApplicationAssert.LineNumber);
            bool flag = Validate(presentExchangedata);
            if (flag)
            {
                PresentExchanges iAccess = new PresentExchanges();
                flag = iAccess.InsertPresentExchange(presentExchangedata)>0;
            }
            else
            {
                flag = false;
            }
            return flag;
        }


        #region validation rules
        /// <summary>
        /// Comment may be empty, since both checks only cap it at 128 characters, first raw and
        /// then trimmed. A 129-character comment fails, and a null one throws on the Length read.
        /// </summary>
        private bool Validate(PresentExchangeData presentExchangedata)
        {
            bool flag = IsValidComment(presentExchangedata.Comment);
            flag &= IsValidField(presentExchangedata.Comment, 128);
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

        /// <summary>
        /// Length &gt;= 0 always holds for a string, so this tests only the 128 upper bound.
        /// </summary>
        private bool IsValidComment(string strComment)
        {
            bool flag = strComment.Length >= 0 && strComment.Length <= 128;
            return flag;
        }
        #endregion
    }
}
