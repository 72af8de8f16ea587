/*
 * Holds one product photo record in private fields: ids, serial number, owning product id,
 * thumbnail and large images as byte arrays with their file names, a primary flag and a note.
 */
using System;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	public class ProductPhotoDetails
	{
		private int PhotoID = 0;

		private int CompanyID = 0;
		private int SerialNumber = 0;
		private int ProductID = 0;
		private byte[] ThumbNailPhoto = null;
		private string ThumbnailPhotoFileName = null;
		private byte[] LargePhoto = null;
		private string LargePhotoFileName = null;
		private bool Primary = false;
		private string Explain = null;
		private DateTime ModifiedDate;

		public ProductPhotoDetails() { }
	}
}
