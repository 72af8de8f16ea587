/*
 * Holds one location record in private fields: integer ids, a serial number and parent id,
 * descriptive strings, a rowguid string and a modified date.
 */
using System;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	public class LocationDetails
	{
		private int LocationID = 0;
		private int CompanyID = 0;
		private int SerialNumber = 0;
		private int ParentID = 0;
		private string LocationNumber = null;
		private string LocationName = null;
		private string Description = null;
		private string Principal = null;
		private string Warehouseman = null;
		private string Phone = null;
		private string rowguid = null;
		private DateTime ModifiedDate;

		public LocationDetails() { }
	}
}
