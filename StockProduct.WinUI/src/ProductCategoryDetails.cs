/*
 * Holds one product category record in private fields: ids, serial number, parent id, number,
 * name, description, rowguid string and modified date.
 */
using System;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	public class ProductCategoryDetails
	{
		private int CategoryID = 0;
		private int CompanyID = 0;
		private int SerialNumber = 0;
		private int ParentID = 0;
		private string CategoryNumber = null;
		private string CategoryName = null;
		private string Description = null;
		private string rowguid = null;
		private DateTime ModifiedDate;

		public ProductCategoryDetails() { }

	}
}
