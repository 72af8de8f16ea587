using EnterpriseResoursePlanning.CustomerService.DataAccess;
using EnterpriseResoursePlanning.CustomerService.Common.Data;
using EnterpriseResoursePlanning.CustomerService.SystemFramework;
using EnterpriseResoursePlanning.CustomerService.BusinessRules;

namespace EnterpriseResoursePlanning.CustomerService.BusinessFacade
{
	/// <summary>
	/// Description:    Contacts Business Facade
	/// </summary>
	public class ContactSystem 
	{

		/// <summary>
		/// This method is used to get Contact.
		/// </summary>
		/// <param name="contactdata">The ContactData Entity</param>
		public  ContactData GetContact(ContactData contactdata) 
		{
			ApplicationAssert.CheckCondition(contactdata != null, "contact is required", ApplicationAssert.LineNumber);
			ContactData contactData;
			// The local is named contact but holds a Contacts data layer object.
			Contacts contact = new Contacts();
			contactData = contact.LoadContact(contactdata);
			return contactData;
		}
		/// <summary>
		/// This method is used to get Contact By ID.
		/// </summary>
		/// <param name="contactdata">The ContactData Entity</param>
		public  ContactData GetContactByID(ContactData contactdata) 
		{
			ApplicationAssert.CheckCondition(contactdata != null, "contact is required", ApplicationAssert.LineNumber);
			ContactData contactData;
			Contacts contacts = new Contacts();
			// The lookup by identifier needs the identifier already set on the entity that is
			// passed in.
			contactData = contacts.LoadContactByID(contactdata);
			return contactData;
		}

		/// <summary>
		/// This method is used to create contact.
		/// </summary>
		/// <param name="contactdata">The ContactData Entity</param>
		public  bool CreateContact(ContactData contactdata) 
		{
			ApplicationAssert.CheckCondition(contactdata != null, "Contact is required", ApplicationAssert.LineNumber);

			// Insert and Update are the only calls that go through the rule layer object Contact.
			bool contactCreated = new Contact().Insert(contactdata);

			return contactCreated;
		}

		/// <summary>
		/// This method is used to update contact.
		/// </summary>
		/// <param name="contactdata">The ContactData Entity</param>
		public  bool UpdateContact(ContactData contactdata) 
		{
			ApplicationAssert.CheckCondition(contactdata != null, "Contact is required", ApplicationAssert.LineNumber);
			return new  Contact().Update(contactdata);
		}

		/// <summary>
		/// This method is used to 审核 Contact。
		/// </summary>
		/// <param name="contactdata">The ContactData Entity</param>
		public  bool AuditingContact(ContactData contactdata) 
		{
			ApplicationAssert.CheckCondition(contactdata != null, "Contact is required", ApplicationAssert.LineNumber);
			// Auditing goes through the data layer here, unlike Corporation and Individual.
			return new  Contacts().AuditingContact(contactdata);
		}

		/// <summary>
		/// 这方法是用来Access Contact。
		/// </summary>
		/// <param name="contactdata">The ContactData Entity</param>
		public  bool AccessContact(ContactData contactdata) 
		{
			ApplicationAssert.CheckCondition(contactdata != null, "Contact is required", ApplicationAssert.LineNumber);
			// The access check result is returned as given.
			return new  Contacts().AccessContact(contactdata);
		}


		/// <summary>
		/// This method is used to Delete contact.
		/// </summary>
		/// <param name="contactdata">The ContactData Entity</param>
		public  bool DeleteContact(ContactData contactdata) 
		{
			ApplicationAssert.CheckCondition(contactdata != null, "Contact is required", ApplicationAssert.LineNumber);
			// A false result is passed back to the caller without an error.
			return new  Contacts().DeleteContact(contactdata);
		}
	}
}
