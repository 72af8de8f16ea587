/*
 * Passes contract requests from callers to lower layers, after checking that a contract object was
 * supplied. Reads, access checks, auditing and deletion use a new Contracts data-access object.
 * Inserts and updates use a new BusinessRules.Contract object. Each method builds its own helper
 * and keeps no fields, so no state is shared and the calls need no set order.
 */
using EnterpriseResoursePlanning.CorporationContract.Common.Data;
using EnterpriseResoursePlanning.CorporationContract.DataAccess;


namespace EnterpriseResoursePlanning.CorporationContract.BusinessFacade
{
    public class ContractSystem
    {
        // Methods
        public ContractData GetContract(ContractData contractdata)
        {
            ContractData contractdata2;
            // The null check comes before any helper is built, so Contracts is only created after
            // the condition has been evaluated.
            SystemFramework.ApplicationAssert.CheckCondition(contractdata != null, "contract is required", SystemFramework.ApplicationAssert.LineNumber);
            Contracts contracts = new Contracts();
            // LoadContract receives the same object the caller passed, and its result goes back
            // unchanged.
            contractdata2 = contracts.LoadContract(contractdata);
            return contractdata2;
        }
        public ContractData GetContractByID(ContractData contractdata)
        {
            SystemFramework.ApplicationAssert.CheckCondition(contractdata != null, "contract is required", SystemFramework.ApplicationAssert.LineNumber);
            return new Contracts().LoadContractByID(contractdata);
        }
        public int CreateContract(ContractData contractdata)
        {
            SystemFramework.ApplicationAssert.CheckCondition(contractdata != null, "Contract is required", SystemFramework.ApplicationAssert.LineNumber);
            // Creating and updating a contract go through the business-rules layer rather than
            // Contracts. The int it returns is passed back as is.
            return new BusinessRules.Contract().Insert(contractdata);
        }
        public int UpdateContract(ContractData contractdata)
        {
            SystemFramework.ApplicationAssert.CheckCondition(contractdata != null, "Contract is required", SystemFramework.ApplicationAssert.LineNumber);
            return new BusinessRules.Contract().Update(contractdata);
        }
        public bool AccessContract(ContractData contractdata)
        {
            SystemFramework.ApplicationAssert.CheckCondition(contractdata != null, "Contract is required", SystemFramework.ApplicationAssert.LineNumber);
            // The bool from Contracts is returned without change, like the auditing and delete
            // results below.
            return new Contracts().AccessContract(contractdata);
        }
        public bool AuditingContract(ContractData contractdata)
        {
            SystemFramework.ApplicationAssert.CheckCondition(contractdata != null, "Contract is required", SystemFramework.ApplicationAssert.LineNumber);
            return new Contracts().AuditingContract(contractdata);
        }
        public bool DeleteContract(ContractData contractdata)
        {
            SystemFramework.ApplicationAssert.CheckCondition(contractdata != null, "Contract is required", SystemFramework.ApplicationAssert.LineNumber);
            return new Contracts().DeleteContract(contractdata);
        }
    }
}
