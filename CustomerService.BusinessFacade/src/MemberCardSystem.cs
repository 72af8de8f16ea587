using EnterpriseResoursePlanning.CustomerService.DataAccess;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.BusinessRules;

namespace EnterpriseResoursePlanning.CustomerService.BusinessFacade
{
	/// <summary>
	/// Description:    MemberCards Business Facade
	/// </summary>
	public class MemberCardSystem
	{


		/// <summary>
		/// This method is used to get MemberCard.
		/// </summary>
		/// <param name="membercarddata">The MemberCardData Entity</param>
		public  MemberCardData GetMemberCard(MemberCardData membercarddata) 
		{
			ApplicationAssert.CheckCondition(membercarddata != null, "membercard is required", ApplicationAssert.LineNumber);
			MemberCardData membercardData;
			MemberCards membercard = new MemberCards();
			membercardData = membercard.LoadMemberCard(membercarddata);
			return membercardData;
		}


		/// <summary>
		/// This method is used to create membercard.
		/// </summary>
		/// <param name="membercarddata">The MemberCardData Entity</param>
		public  int CreateMemberCard(MemberCardData membercarddata) 
		{
			ApplicationAssert.CheckCondition(membercarddata != null, "MemberCard is required", ApplicationAssert.LineNumber);

			// Insert returns an int rather than a bool, so callers must read it as a number, not
			// as a success flag.
			int membercardCreated = new MemberCard().Insert(membercarddata);

			return  membercardCreated;
		}

		/// <summary>
		/// This method is used to update membercard.
		/// </summary>
		/// <param name="membercarddata">The MemberCardData Entity</param>
		public  int UpdateMemberCard(MemberCardData membercarddata) 
		{
			ApplicationAssert.CheckCondition(membercarddata != null, "MemberCard is required", ApplicationAssert.LineNumber);
			// Update also returns an int, unlike the update methods in the other facades.
			return new  MemberCard().Update(membercarddata);
		}

		/// <summary>
		/// 这方法是用来Access MemberCard。
		/// </summary>
		/// <param name="membercarddata">The MemberCardData Entity</param>
		public  bool AccessMemberCard(MemberCardData membercarddata) 
		{
			ApplicationAssert.CheckCondition(membercarddata != null, "MemberCard is required", ApplicationAssert.LineNumber);
			// Access checks and auditing still return bool through the data layer object
			// MemberCards.
			return new  MemberCards().AccessMemberCard(membercarddata);
		}

		/// <summary>
		/// 这方法是用来 审核 MemberCard。
		/// </summary>
		/// <param name="membercarddata">The MemberCardData Entity</param>
		public  bool AuditingMemberCard(MemberCardData membercarddata) 
		{
			ApplicationAssert.CheckCondition(membercarddata != null, "MemberCard is required", ApplicationAssert.LineNumber);
			return new  MemberCards().AuditingMemberCard(membercarddata);
		}

		/// <summary>
		/// This method is used to Delete membercard.
		/// </summary>
		/// <param name="membercarddata">The MemberCardData Entity</param>
		public  bool DeleteMemberCard(MemberCardData membercarddata) 
		{
			ApplicationAssert.CheckCondition(membercarddata != null, "MemberCard is required", ApplicationAssert.LineNumber);
			// Deletion returns bool, even though create and update return int.
			return new  MemberCards().DeleteMemberCard(membercarddata);
		}
	}
}
