/*
 * Holds one inventory record in private fields. These are integer ids, a string shelf, decimal
 * bin, quantity, limits and count figures, and several dates, with only a parameterless
 * constructor.
 */
using System;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	public class InventoryDetails
	{
		private int ProductID = 0;

		private int CompanyID = 0;
		private int LocationID = 0;
		private string Shelf = null;
		private decimal Bin = 0;
		private decimal Quantity = 0;
		/// <summary>
		/// DateTime fields have no initializer, so each starts at DateTime.MinValue.
		/// </summary>
		private DateTime ManufactureDate;
		private DateTime PeriodOfValidity;

		private decimal LowerLimit = 0;
		private decimal UpperLimit = 0;
		private DateTime InStock;
		private DateTime LastOut;
		
		private DateTime CheckDate;
		private decimal CountQty = 0;
		private decimal PhysicalQty = 0;
		private decimal DifferenceQty = 0;
		private string Checker = null;
		private string Remark = null;

		private DateTime ModifiedDate;

		public InventoryDetails() { }
	}
}
