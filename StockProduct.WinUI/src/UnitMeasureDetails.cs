/*
 * Holds one unit of measure record in private fields: ids, serial number, code, name, description,
 * rowguid string and modified date.
 */
using System;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	public class UnitMeasureDetails
	{
		private int UnitID = 0;
		private int CompanyID = 0;
		private int SerialNumber = 0;
		private string UnitMeasureCode = null;
		private string UnitName = null;
		private string Description = null;
		private string rowguid = null;
		private DateTime ModifiedDate;

		public UnitMeasureDetails() { }
	}
}
