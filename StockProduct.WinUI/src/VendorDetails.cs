/*
 * Holds one vendor record in private fields, grouped by blank lines into company profile and bank
 * details, address, web and image data, contact channels, rating and status flags, and audit
 * stamps. Only a parameterless constructor exists, so every field keeps its initializer or type
 * default.
 */
using System;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	public  class VendorDetails
	{
		private int VendorID = 0;
		private int CompanyID = 0;

		private string VendorNumber = null;
		private string VendorName = null;
		private string ForShort = null;
		private string CorporationCharacter = null;
		private string Industry = null;
		private string ManagementMode = null;
		private string ProductService = null;
		private DateTime BuildDate;
		private int EmployeeNumber = 0;
		/// <summary>
		/// RegisterBankroll is decimal while EmployeeNumber is int, so only the bankroll can hold
		/// fractional amounts.
		/// </summary>
		private decimal RegisterBankroll = 0;
		private string BusinessCharter = null;
		private string LegalEntity = null;
		private string Ratepaying = null;
		private string OpeningBank = null;
		private string AccountName = null;
		private string BankAccount = null;

		private string Country = null;
		private string Province = null;
		private string Region = null;
		private string City = null;
		private string Address = null;

		private string Homepage = null;
		/// <summary>
		/// Icon, Nameplate and Photo are raw byte arrays, null until assigned, and PhotoFileName is
		/// a separate string that nothing here derives from Photo.
		/// </summary>
		private byte[] Icon = null;
		private byte[] Nameplate = null;
		private byte[] Photo = null;
		private string PhotoFileName = null;
		private string BriefIntroduction = null;

		private string GeneralManager = null;
		private string Linkman = null;
		private string MobilePhone = null;
		private string Phone = null;
		private string SecondPhone = null;
		private string Fax = null;
		private string QQ = null;
		private string MSN = null;
		private string Email = null;
		private string PostalCode = null;
		private string CommunicationAddress = null;

		private int CreditRating = 0;
		private bool PreferredVendorStatus = false;
		private bool ActiveFlag = false;
		private string Remark = null;

		/// <summary>
		/// These audit and tracking fields match the block at the end of ProductDetails.
		/// </summary>
		private bool Audited = false;
		private bool Eligibility = false;
		private DateTime AuditedDate;
		private string Auditor = null;
		private DateTime CreatedDate;
		private DateTime ModifiedDate;
		private DateTime AccessDate;
		private string Creator = null;
		private string Mender = null;
		private string Visitor = null;
		
		public VendorDetails() { }
	}
}
