using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using EnterpriseResoursePlanning.ControlLibrary;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;
using EnterpriseResoursePlanning.HumanResource.Common;
using EnterpriseResoursePlanning.HumanResource.BusinessFacade;
using EnterpriseResoursePlanning.StockProduct.Common;
using EnterpriseResoursePlanning.StockProduct.BusinessFacade;
using Excel = Microsoft.Office.Interop.Excel;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	/// <summary>
	/// Inventory 的摘要说明。
	/// </summary>
	public partial class Inventory : System.Windows.Forms.Form
	{
		public static string ApplicationStartupPath;

		//读取照片并调整大小到pbPhoto中-----------------------------------------------------
		private bool LoadPhoto(string strPhotoFilename)
		{
			System.Drawing.Image image;
			System.IO.FileStream file;

			// 如果无照片可读取-----------------------------------------------------------
			if (strPhotoFilename == "") return false;

			// 使用FileStream实体打开照片-------------------------------------------------
			string filename = strPhotoFilename;
			try {
				// The stream is closed right after the Bitmap is built, so any read failure,
				// including a missing file or a non-image, lands in the catch below.
				file = new System.IO.FileStream(filename, FileMode.Open, FileAccess.Read);
				image = new Bitmap(file);
				file.Close();
			}
			catch
			{
				MessageBox.Show("文件" + filename + "无法读取！");
				return false;
			}

			// 缩小图象到pbPhoto大小-------------------------------------------------------
			// 计算pbPhoto.ClientRectangle的大小
			System.Drawing.Rectangle r = pbPhoto.ClientRectangle;

			if (image!=null)
			{
				// 计算图象image的大小
				SizeF s = new SizeF(image.Width / image.HorizontalResolution, image.Height / image.VerticalResolution);
				// 计算调整比例
				float scale = (float) Math.Min(r.Width / s.Width, r.Height / s.Height);
				// 计算调整新尺寸
				s.Width *= scale;	s.Height *= scale;
				// 调整
				pbPhoto.Image = new Bitmap(image, s.ToSize());
			}
			else
				// 如果为空，则将照片框设为空白
				pbPhoto.Image = null;

			// Only the unscaled source is disposed here; pbPhoto keeps its own resized copy.
			image.Dispose();
			return true;
		}
		private void pbPhoto_VisibleChanged(object sender, System.EventArgs e)
		{
		}

		private void printButton_Click(object sender, System.EventArgs e)//打印表格
		{
			if (bAllowPrint == false)
				MessageBox.Show("您没有权限打印" + Module + "。", "无权打印",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			else
			{
				if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
				    return;
				String saveFilePath = folderBrowserDialog1.SelectedPath;
				String filePath = "库存商品报表.xls";
				String saveFullPath = saveFilePath + @"\" + filePath; 
				String modelFile = "Inventory.xls";
				// The template is copied over any earlier report in the chosen folder before the
				// grid is checked, so an empty grid still leaves a blank template copy there.
				File.Copy(ApplicationStartupPath + @"\" + modelFile, saveFullPath, true);
			
				// With no rows the copy is kept but Excel is never started.
				if (dataDataGridView.RowCount == 0) return;

				string strExcelFileName = saveFullPath;
			
				Excel._Application excelApplication = null;
				Excel._Workbook excelWorkBook = null;
				Excel._Worksheet excelWorkSheet = null;
				object missValue = System.Reflection.Missing.Value;

				excelApplication = new Excel.Application();
				// Excel is left visible and open after saving, so the user sees the finished
				// report; nothing here quits or releases the application.
				excelApplication.Visible = true;
				// Every optional Open argument is passed as Missing.Value so Excel uses its own
				// default for each.
				excelWorkBook = excelApplication.Workbooks.Open(strExcelFileName,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue,missValue); 
				excelWorkSheet = excelWorkBook.Worksheets[1] as Excel._Worksheet; 
				excelWorkSheet.Cells[2,"A"]="仓库："+sucLocation.Text.Trim();
				excelWorkSheet.Cells[2,"C"]="行数："+dataDataGridView.Rows.Count.ToString();
				excelWorkSheet.Cells[2,"F"]="打印时间："+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			
				//往Excel单元格赋值
				for (int i=0; i<dataDataGridView.RowCount; i++)
				{
					// Data rows start at row 4 because rows 2 and 3 belong to the template header;
					// row 2 is filled with location, row count and print time above.
					excelWorkSheet.Cells[ i+4, "A"]	= dataDataGridView.Rows[i].Cells["ProductNumber"].Value.ToString();
					excelWorkSheet.Cells[ i+4, "B"]	= dataDataGridView.Rows[i].Cells["Product"].Value.ToString();
					excelWorkSheet.Cells[ i+4, "C"]	= dataDataGridView.Rows[i].Cells["Specification"].Value.ToString();
					excelWorkSheet.Cells[ i+4, "D"]	= dataDataGridView.Rows[i].Cells["Unit"].Value.ToString();
					excelWorkSheet.Cells[ i+4, "E"]	= dataDataGridView.Rows[i].Cells["Quantity"].Value.ToString();
					excelWorkSheet.Cells[ i+4, "F"]	= dataDataGridView.Rows[i].Cells["PurchasePrice"].Value.ToString();
				}

				excelWorkBook.Save();
			}
		}
		
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// An idLabel text of "0" means no item is chosen yet.
			if (!(idLabel.Text == "0"))
			{
				// Selected is set before closing so the caller can read it once ShowDialog
				// returns.
				Selected = true;
				this.Close();
			}
			else
				MessageBox.Show("请选择一个" + Module + "。", "提示",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void dataDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click accepts the row only when the window was opened in one of the Select
			// modes.
			if (Mode.IndexOf("Select") >= 0) this.okButton_Click(this, e);
		}

		private void noButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Inventory_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The closing time is appended to the event opened for this window, keyed by
			// intEventID.
			strDescription = "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " 关闭 " + Module + " 窗口。";
			currentEvent.SetUpdateEvent(intEventID, strDescription);

			if (!currentEvent.UpdateEventByID())
				MessageBox.Show("追加新的事件描述发生错误。", "事件错误",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void closeButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void selectButton_Click(object sender, System.EventArgs e)
		{
			Inventory tempSelect = new Inventory();

			tempSelect.Module = Module;
			tempSelect.Mode = "SelectSimple";
			tempSelect.ShowDialog();
			if( tempSelect.Selected == true) 
			{//验证
				MessageBox.Show( "Name=" + tempSelect.locationSUC.Text + " " + tempSelect.productSUC.Text);
			}
		}

		private void detailButton_Click(object sender, System.EventArgs e)
		{
		
			Inventory tempDetail = new Inventory();
			tempDetail.Module = Module;
			tempDetail.Mode = "Detail";
			// int.Parse throws if idLabel does not hold a whole number.
			tempDetail.cucID.ID	= int.Parse(idLabel.Text);
			tempDetail.ShowDialog();

		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
