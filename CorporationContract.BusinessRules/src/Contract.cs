/*
 * Validates contract data before passing it to the Contracts data-access class for an insert or an
 * update. Insert and Update both run the same Validate check on the contract number. They call the
 * data layer only when that check passes, and otherwise return 0 instead of a contract number.
 */
using System;
using EnterpriseResoursePlanning.CorporationContract.Common;
using EnterpriseResoursePlanning.CorporationContract.Common.Data;
using EnterpriseResoursePlanning.CorporationContract.SystemFramework;
using EnterpriseResoursePlanning.CorporationContract.DataAccess;

namespace EnterpriseResoursePlanning.CorporationContract.BusinessRules
{
    public class Contract
    {
        private const string REGEXP_ISVALIDEMAIL = @"^\w+((-\w+)|(\.\w+))*\@\w+((\.|-)\w+)*\.\w+$";

        public int Insert(ContractData contractdata)
        {
            ApplicationAssert.CheckCondition((contractdata != null), "Contract Parameter cannot be null", ApplicationAssert.LineNumber);
            bool isValidEntry = Validate(contractdata);
            int contractNumber;
            if (isValidEntry == true)
            {
                Contracts  contracts = new Contracts();
                contractNumber = contracts.InsertContract(contractdata);
            }
            else
            {
                // Zero tells the caller that the entry failed validation and nothing was written.
                contractNumber = 0; 
            }
            return contractNumber;
        }

        public int Update(ContractData contractdata)
        {
            bool isValidEntry = Validate(contractdata);
            int contractNumber;
            if (isValidEntry == true)
            {
                Contracts contracts = new Contracts();

                contractNumber=contracts.UpdateContract(contractdata);
            }
            else
            {
                contractNumber = 0; 
            }
            return contractNumber;
        }
        private bool Validate(ContractData contractdata)
        {
            bool isValid = IsValidContractNumber(contractdata.ContractNumber);
            // Both checks must pass: the raw length must be 1 to 25, and the trimmed length must
            // be at most 25; the & operator evaluates both sides.
            isValid = isValid & IsValidField(contractdata.ContractNumber, 25);
            return isValid;
        }
        private bool IsValidField(string fieldName, short maxLen)
        {
            // Trimming means surrounding spaces don't count, so "  AB  " gives a length of 2.
            short len = (Int16)(fieldName.ToString().Trim().Length);
            if (len < 0 || len > maxLen)
                return false;
            else
                return true;
        }
        private bool IsValidContractNumber(string strContractNumber)
        {
            // The length is untrimmed, so a string of three spaces passes this check.
            bool isValid =  strContractNumber.Length > 0 && !(strContractNumber.Length > 25);
            return isValid;
        }
    }
}
