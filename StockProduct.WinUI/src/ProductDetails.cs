/*
 * Holds one product record in private fields covering identity, category, pricing, point settings,
 * vendor and location links, stock limits and counters, and audit and access stamps. The
 * parameterless constructor sets nothing, so integers and decimals start at zero, strings at null,
 * booleans at false and dates at DateTime.MinValue.
 */
using System;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	public class ProductDetails
	{
		private int ProductID = 0;
		private int CompanyID = 0;

		private string ProductNumber = null;
		private string ProductName = null;
		private string Mnemonic = null;
		private int CategoryID = 0;
		private string Specification = null;
		private string Colour = null;
		private string Size = null;
		private decimal Weight = 0;
		private bool Counted = false;
		/// <summary>
		/// Quantity, the prices and the limits are decimal, so they keep exact fractional values
		/// without binary rounding.
		/// </summary>
		private decimal Quantity = 0;
        private string Unit = null;
		private decimal Price = 0;
        private decimal Discount = 0;
        private decimal MemberPrice = 0;
        private decimal TradePrice = 0;
        private decimal MinimumPrice = 0;
        private decimal StandardCost = 0;
		private decimal PurchasePrice = 0;
		private decimal MaximumPrice = 0;
		private bool PriceIntegral = false;
		private bool QuantityIntegral = false;
		private decimal SingleIntegral = 0;
		private decimal ExchangeIntegral = 0;
		private string Description = null;
		private int VendorID = 0;
		private string Yieldly = null;
		private string Manufacturer = null;
		private DateTime ManufactureDate;
		private DateTime PeriodOfValidity;
		private string BarCode = null;
		private bool MakeFlag = false;
		private bool PurchaseFlag = false;
		private bool FinishedFlag = false;
		private bool Discontinued = false;
		/// <summary>
		/// LocationID, VendorID and CategoryID hold integer keys, with 0 as the default until a
		/// value is set.
		/// </summary>
		private int LocationID = 0;
		private string DetailLocation = null;
		private decimal LowerLimit = 0;
		private decimal UpperLimit = 0;
		private DateTime InStock;
		private DateTime LastOut;
		private decimal PurchaseTag = 0;
		private decimal SaleTag = 0;
		private decimal PurchaseQty = 0;
		private decimal SaleQty = 0;
		private string Remark = null;

		/// <summary>
		/// This block of audit and tracking fields repeats the set that closes VendorDetails.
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

		public ProductDetails() { }
	}
}
