/*
 * Checks a subject record's SubjectCode before handing the record to the Subjects data-access
 * class for insert or update. Each public method returns 0 when Validate fails and otherwise
 * returns the int from Subjects.
 */
using System;
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.DataAccess;
using EnterpriseResoursePlanning.FinanceGain.SystemFramework;


namespace EnterpriseResoursePlanning.FinanceGain.BusinessRules
{
	public class Subject
	{
		#region Private Constants
		private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";
		#endregion

		#region Public Methods

		public int Insert(SubjectData subjectdata) 
		{
			ApplicationAssert.CheckCondition(subjectdata != null, "Subject Parameter cannot be null", ApplicationAssert.LineNumber);
			bool IsSubjectValidated = Validate(subjectdata);
			if(IsSubjectValidated)
			{
				Subjects cm = new Subjects();
				return cm.InsertSubject(subjectdata);

			}
			else
			{
				return 0;
			}
		}
		
		public int Update(SubjectData subjectdata) 
		{
			// Update has no null check, so a null record throws a NullReferenceException when
			// Validate reads SubjectCode.
			bool IsSubjectValidated = Validate(subjectdata);
			if(IsSubjectValidated)
			{
				Subjects cm = new Subjects();
				return cm.UpdateSubject(subjectdata);
			}
			else
			{
				return 0;
			}
		}
        #endregion
        
        private bool Validate(SubjectData subjectdata)
        {
            // Example: " S1 " passes with raw length 4 and trimmed length 2; a null SubjectCode
            // throws on its Length.
            bool isValid = IsValidSubjectCode(subjectdata.SubjectCode);
            isValid = isValid && IsValidField(subjectdata.SubjectCode, 25);
            return isValid;
        }
        
        #region Utilities

		/// <summary>
		/// Indicate whether the supplied value, once trimmed, does not exceed the maximum length.
		/// </summary>
        private bool IsValidField(string fieldName, short maxLen)
        {
            short tmpLen = (short)fieldName.ToString().Trim().Length;
            if (tmpLen < 0 || tmpLen > maxLen)
            {
                return false;
            }
            return true;
        } 

        private bool IsValidSubjectCode(string strSubjectCode)
        {
            // Length counts UTF-16 code units, so each character outside the Basic Multilingual
            // Plane uses two of the 25.
            bool isValid = strSubjectCode.Length > 0 && strSubjectCode.Length <= 25;
            return isValid;
        }
	    #endregion
    
    }
}
