using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO;              // 导入文件操作命名空间
using EnterpriseResoursePlanning.StockProduct.Common;
using EnterpriseResoursePlanning.StockProduct.BusinessFacade;
using EnterpriseResoursePlanning.IntegrateControl.BusinessFacade;
using EnterpriseResoursePlanning.IntegrateControl.WinUI.Method;

namespace EnterpriseResoursePlanning.StockProduct.WinUI
{
	public partial class Product : System.Windows.Forms.Form
	{
		private void auditingButton_Click(object sender, System.EventArgs e)
		{
			// 检查登录员工的操作权限
			if (this.bAllowAudit == false)
			{
				MessageBox.Show("您没有权限审核" + Module + "。","无权审核",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 确认是否选择一行记录，选择了记录 ID 才大于 0
			if(idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 记录当前的行 Index
			intRowIndex = dataDataGridView.CurrentRow.Index;

			// 获取编辑框的内容
			int intIDOfTransaction = intID;
			string strReference = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim();
			bool bAudited = auditedCheckBox.Checked;
			bool bEligibility = eligibilityCheckBox.Checked;
			string strNameOfAuditor = strName;
			int i = 0;

			// 审核记录
			i = stockdbo.AuditingProductByID(intIDOfTransaction, bAudited, bEligibility, strNameOfAuditor);
			// A result of zero or less from the audit call is treated as failure, and no event is
			// logged.
			if (i <= 0)
			{
				MessageBox.Show("审核" + Module + " " + strReference + " 失败。","审核出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return; 
			}
			// 显示操作成功信息
			MessageBox.Show("审核" + Module + " " + strReference + " 成功。","审核完成",MessageBoxButtons.OK,MessageBoxIcon.Information);

			// 记录事件
			strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " " + "审核" + " " + Module + " " + strReference + "。";
			// Each successful action appends a timestamped line to the session's event. A logging
			// failure is reported, but it does not undo the action.
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			bool bSuccess = currentEvent.UpdateEventByID();
			if (bSuccess == false) { MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error); }

			// 重新加载数据
			LoadData();

			// 设置当前行的 Index 及光标 
			if (intRowIndex < 0 || intRowIndex >= dataDataGridView.RowCount || (int)dataDataGridView.Rows[intRowIndex].Cells["ID"].Value != intIDOfTransaction) return;

			dataDataGridView.Rows[intRowIndex].Selected = true;
			dataDataGridView.Rows[intRowIndex].Cells["Number"].Selected = true;
			dataDataGridView.CurrentCell = dataDataGridView.Rows[intRowIndex].Cells["Number"];
		}

		private void deleteButton_Click(object sender, System.EventArgs e)
		{
			// 检查登录员工的操作权限
			if (this.bAllowDelete == false)
			{
				MessageBox.Show("您没有权限删除" + Module + "。","无权删除",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 确认是否选择一行记录，选择了记录 ID 才大于 0
			if (idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 检查当前商品是否已经审核合格
			if(auditedCheckBox.Checked == true && eligibilityCheckBox.Checked == true)
			{
				MessageBox.Show("当前选择的" + Module + "已经审核合格，不能删除。","不能删除",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 记录当前的行 Index
			intRowIndex = dataDataGridView.CurrentRow.Index;

			// 获取编辑框的内容
			int intIDOfTransaction = int.Parse(idLabel.Text.Trim());
			string strReference = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim();

			// 防止意外,警告用户
			string strMessage = "您真的要删除当前选择的" + Module + " " + strReference + " 吗？ 是，将删除；否，将取消此操作。";
			string strCaption = "删除确认";
			MessageBoxButtons enumMessageBoxButtons = MessageBoxButtons.YesNo;
			DialogResult dialogResult = MessageBox.Show(this, strMessage, strCaption, enumMessageBoxButtons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			// Only an explicit No cancels. Yes is the default button.
			if(dialogResult==DialogResult.No)return;

			// 删除记录
			int i = 0;
			i = stockdbo.DeleteProductByID(intIDOfTransaction);
			if (i <= 0)
			{
				MessageBox.Show("删除" + Module + " " + strReference + " 失败。","删除出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return; 
			}
			// 显示操作成功信息
			MessageBox.Show("删除" + Module + " " + strReference + " 成功。","删除完成",MessageBoxButtons.OK,MessageBoxIcon.Information);

			// 记录事件
			strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " " + "删除" + " " + Module + " " + strReference + "。";
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			bool bSuccess = currentEvent.UpdateEventByID();
			if (bSuccess == false) { MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error); }

			// 重新加载数据
			LoadData();

			// 设置当前行的 Index
			if(intRowIndex > dataDataGridView.Rows.Count-1) intRowIndex--;

			// 设置当前行的光标
			if(intRowIndex < 0 || intRowIndex >= dataDataGridView.RowCount) return;
			dataDataGridView.Rows[intRowIndex].Selected = true;
			dataDataGridView.Rows[intRowIndex].Cells["Number"].Selected = true;
			dataDataGridView.CurrentCell = dataDataGridView.Rows[intRowIndex].Cells["Number"];
		}

		private void LoadProductPhoto()
		{
			// 初始化商品照片信息
			phds = stockdbo.GetProductPhoto(intID);
			if (phds == null)
			{
				InitializePhoto();
			}
			else
			{
				// 设置正在查看的数据表
				phdv = phds.Tables["ProductPhoto"].DefaultView;
				dgvPhoto.DataSource = phdv;

				// An empty photo table clears the labels and hides the picture just as a null
				// result does.
				if (dgvPhoto.RowCount==0) InitializePhoto();
			}
		}

		private void InitializePhoto()
		{
			photoIDLabel.Text = "";
			photoFilenameLabel.Text = "";
			pbPhoto.Visible = false;
		}

		private void dgvPhoto_SizeChanged(object sender, System.EventArgs e)
		{
			// The photo column is kept 43 pixels narrower than the grid.
			dgvPhoto.Columns["LargePhoto"].Width = dgvPhoto.Width-43;
		}

		private void dgvPhoto_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// The table row is read by the grid's RowIndex, so this assumes the view keeps the
			// table's order.
			if (phdv.Count == 0) return;
			photoIDLabel.Text = phds.Tables["ProductPhoto"].Rows[e.RowIndex]["PhotoID"].ToString();
			byte[] bytePhoto = (byte[]) phds.Tables["ProductPhoto"].Rows[e.RowIndex]["LargePhoto"];
			// 检查传递参数
			if (bytePhoto == null) return;
			photoFilenameLabel.Text = phds.Tables["ProductPhoto"].Rows[e.RowIndex]["LargePhotoFileName"].ToString();
			// 检查传递参数
			if (photoFilenameLabel.Text == "") return ;

			LoadPhoto(bytePhoto);

			// 页面查看时，隐藏图片; 页面修改时，显示图片
			if(propertyTabControl.SelectedIndex==2 && dgvPhoto.RowCount>0)
				pbPhoto.Visible = true;
			else
				pbPhoto.Visible = false;
		}

		private void pbPhoto_Click(object sender, System.EventArgs e)
		{
			// Clicking the picture hides it.
			pbPhoto.Visible = false;
		}

		private void LoadPhoto(byte[] bytePhoto)
		{
			// 检查传递参数
			if (bytePhoto == null)
			{
				return;
			}

			Image myImage;
			try
			{
				// The bytes go through the file temp.jpg in the working directory and are read
				// back as a Bitmap. Any failure on the way shows one message and leaves the
				// picture box unchanged.
				FileInfo fileInfo = new FileInfo("temp.jpg");
				FileStream fileStream = fileInfo.Open(FileMode.OpenOrCreate);

				foreach(byte b in bytePhoto)
				{
					fileStream.WriteByte(b);
				}
				// Rewind to the start, or the Bitmap would begin reading at the end of what was
				// just written.
				fileStream.Position = 0;

				Bitmap bpm = new Bitmap(fileStream);
				myImage = bpm;

				fileStream.Close();
			}
			catch
			{
				MessageBox.Show("文件无法读取！");
				return;
			}
			// consider the size of the area to display the image inside
			Rectangle r = pbPhoto.ClientRectangle;
			if(myImage !=null)
			{
				SizeF s = new SizeF(myImage.Width/myImage.HorizontalResolution,
					myImage.Height/myImage.VerticalResolution);
				// The size is taken in inches (pixels over DPI) so images of different resolutions
				// scale alike. For example, 800×600 pixels at 96 DPI is about 8.33×6.25; in a
				// 200×100 box the ratio is min(24, 16) = 16, giving about 133×100. One ratio for
				// both sides keeps the aspect.
				float ratio = Math.Min(r.Width / s.Width, r.Height / s.Height);
				s.Width*=ratio;
				s.Height*=ratio;
				// The box shows a resized copy, so the source image can be disposed right after.
				pbPhoto.Image = new Bitmap(myImage,s.ToSize());
			}
			else
				pbPhoto.Image = null;
			myImage.Dispose();
		}

		private bool LoadPhoto(string strPhotoFilename)
		{
			// 检查传递参数
			if (strPhotoFilename == "") return false;

			string enteredName = strPhotoFilename;
			// load the picture
			Image myImage;
			try
			{
				FileStream lonny;
				// The file is opened read-only, and only while the Bitmap is built.
				lonny = new FileStream(enteredName,FileMode.Open,FileAccess.Read);
				Bitmap bpm = new Bitmap(lonny);
				myImage = bpm;
				lonny.Close();
			}
			catch
			{
				MessageBox.Show("文件"+enteredName+"无法读取！");
				return false;
			}
			// consider the size of the area to display the image inside
			Rectangle r = pbPhoto.ClientRectangle;
			if(myImage !=null)
			{
				SizeF s = new SizeF(myImage.Width/myImage.HorizontalResolution,
					myImage.Height/myImage.VerticalResolution);
				// Same fit-to-box scaling as the byte-array overload, measured in inches so
				// resolution does not distort it.
				float ratio = Math.Min(r.Width / s.Width, r.Height / s.Height);
				s.Width*=ratio;
				s.Height*=ratio;
				pbPhoto.Image = new Bitmap(myImage,s.ToSize());
			}
			else
				pbPhoto.Image = null;
			myImage.Dispose();

			return true;
		}

		private void pbPhoto_VisibleChanged(object sender, System.EventArgs e)
		{
		}

		private void btnAppend_Click(object sender, System.EventArgs e)
		{
			// 确认是否选择一行记录，选择了记录 ID 才大于 0
			if(idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 检查员工操作权限
			if (this.bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "及添加商品照片。","无权添加",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 检查当前商品是否已经审核合格
			if(auditedCheckBox.Checked == true && eligibilityCheckBox.Checked == true)
			{
				MessageBox.Show("当前选择的" + Module + "已经审核合格，不能添加照片。","不能添加",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			
			// 更新商品照片信息
			photoIDLabel.Text = "";

			// 获取电脑图片
			openFileDialog1.Filter = "所有图片文件(*.bmp;*.gif;*.jpg;*.jpeg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png";
			if(openFileDialog1.ShowDialog()==DialogResult.Cancel)return;
			String strFileName = openFileDialog1.FileName;
			strPhotoFileName = strFileName;
			if(!LoadPhoto(strFileName))return;
			pbPhoto.Visible = true;

			// 防止意外,警告用户
			string strMessage = "您真的要添加当前选择的商品照片吗？ 是，将添加；否，将取消此操作。";
			string strCaption = "添加确认";
			MessageBoxButtons enumMessageBoxButtons = MessageBoxButtons.YesNo;
			DialogResult dialogResult = MessageBox.Show(this, strMessage, strCaption, enumMessageBoxButtons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			// Cancelling hides the preview that was shown for confirmation.
			if(dialogResult==DialogResult.No)
			{
				pbPhoto.Visible = false;
				return;
			}

			// 获取编辑框的内容
			int intCompanyNo = intCompanyID;
			// A new photo takes the 1-based position after the existing rows. With three photos
			// shown it gets number 4.
			int intPhotoNo = dgvPhoto.RowCount + 1;
			int intProductNo = intID;
			byte[] bLargePhoto = null;
			String strLargePhotoPath = "";
			byte[] bSmallPhoto = null;
			String strSmallPhotoPath = "";
			if (strPhotoFileName != "")
			{
				// The open-file filter allows only names with an image extension, so a dot is
				// there to find. The suffix keeps the dot, for example ".png".
				int intStart = strPhotoFileName.LastIndexOf(".");
				string suffix = strPhotoFileName.Substring(intStart);
				FileStream Obj_FileStream = new FileStream(strPhotoFileName, System.IO.FileMode.Open);
				bSmallPhoto = new Byte[Convert.ToInt32(Obj_FileStream.Length)];
				Obj_FileStream.Read(bSmallPhoto, 0, Convert.ToInt32(Obj_FileStream.Length));
				Obj_FileStream.Close(); 
				strSmallPhotoPath = suffix;
			}
			// Only the small-photo bytes and the suffix are sent. The large-photo fields stay null
			// or empty.
			bool isRecommend = true;
			String strPhotoDescription = "";
			string str = "";
			if (numberTextBox.Text.Trim() != "")
			{
				str = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim() + " 照片 " + strPhotoFileName;
			}
			else
				str = nameTextBox.Text.Trim() + " 照片 " + strPhotoFileName;
			// 添加商品照片
			int i = stockdbo.AddProductPhoto(intCompanyNo, intPhotoNo, intProductNo, bLargePhoto, strLargePhotoPath, bSmallPhoto, strSmallPhotoPath, isRecommend, strPhotoDescription);
			// The preview is hidden whether the add succeeded or not.
			pbPhoto.Visible = false;

			if (i <= 0)
			{
				MessageBox.Show("添加" + Module + " " + str + " 失败。","添加出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return; 
			}

			// 显示操作成功信息
			MessageBox.Show("添加" + Module + " " + str + " 成功。","添加完成",MessageBoxButtons.OK,MessageBoxIcon.Information);

			// 记录事件
			strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " " + "添加" + " " + Module + " " + str + "。";
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			bool bSuccess = currentEvent.UpdateEventByID();
			if (bSuccess == false) { MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error); }

			// 重新加载数据
			LoadProductPhoto();

			// 设置当前行的 Index 及光标 
			int intIDOfTransaction = i;
			if (dgvPhoto.RowCount==0) return;

			int intRowIndexOfDgv = dgvPhoto.RowCount-1;
			// The new photo is reselected only if it shows up as the last row and that row is not
			// the first.
			if(intRowIndexOfDgv <= 0 || intRowIndexOfDgv >= dgvPhoto.RowCount || (int)dgvPhoto.Rows[intRowIndexOfDgv].Cells["PhotoID"].Value != intIDOfTransaction) return;

			// Row 0 can be selected by default after rebinding, so it is cleared before the target
			// row is marked.
			dgvPhoto.Rows[0].Selected = false;
			dgvPhoto.Rows[intRowIndexOfDgv].Selected = true;
			dgvPhoto.Rows[intRowIndexOfDgv].Cells["LargePhoto"].Selected = true;
			dgvPhoto.CurrentCell = dgvPhoto.Rows[intRowIndexOfDgv].Cells["LargePhoto"];
		}

		private void btnModify_Click(object sender, System.EventArgs e)
		{
			// 确认是否选择一行记录，选择了记录 ID 才大于 0
			if(idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 检查员工操作权限
			if (this.bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "及商品照片。","无权修改",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 检查当前商品是否已经审核合格
			if(auditedCheckBox.Checked == true && eligibilityCheckBox.Checked == true)
			{
				MessageBox.Show("当前选择的" + Module + "已经审核合格，不能修改照片。","不能修改",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// Modify, up and down need a selected photo; the label is emptied when there are none.
			if(photoIDLabel.Text.ToString() == "")
			{
				MessageBox.Show("请选择一个" + Module + "照片。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 获取电脑图片
			openFileDialog1.Filter = "所有图片文件(*.bmp;*.gif;*.jpg;*.jpeg;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.png";
			if(openFileDialog1.ShowDialog()==DialogResult.Cancel)return;
			String strFileName = openFileDialog1.FileName;
			strPhotoFileName = strFileName;
			if(!LoadPhoto(strFileName))return;
			pbPhoto.Visible = true;

			// 防止意外,警告用户
			string strMessage = "您真的要修改当前选择的商品照片" + photoFilenameLabel.Text + "吗？ 是，将修改；否，将取消此操作。";
			string strCaption = "修改确认";
			MessageBoxButtons enumMessageBoxButtons = MessageBoxButtons.YesNo;
			DialogResult dialogResult = MessageBox.Show(this, strMessage, strCaption, enumMessageBoxButtons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if(dialogResult==DialogResult.No)
			{
				pbPhoto.Visible = false;
				return;
			}

			// 获取编辑框的内容
			int intCompanyNo = intCompanyID;
			// The photo number is the selected row's 1-based position, so it stays where it is.
			int intPhotoNo = dgvPhoto.CurrentRow.Index + 1;
			int intProductNo = intID;
			int intPhotoID = int.Parse(photoIDLabel.Text.Trim());
			byte[] bLargePhoto = null;	// 大图
			String strLargePhotoPath = "";
			if (strLargePhotoPath != "")
			{
				strLargePhotoPath = "pt" + intProductNo.ToString() + '_' + intPhotoID.ToString() + strLargePhotoPath;
			}
			byte[] bSmallPhoto = null;
			String strSmallPhotoPath = "";			// 小图
			if (strPhotoFileName != "")
			{
				int intStart = strPhotoFileName.LastIndexOf(".");
				string suffix = strPhotoFileName.Substring(intStart);
				FileStream Obj_FileStream = new FileStream(strPhotoFileName, System.IO.FileMode.Open);
				bSmallPhoto = new Byte[Convert.ToInt32(Obj_FileStream.Length)];
				Obj_FileStream.Read(bSmallPhoto, 0, Convert.ToInt32(Obj_FileStream.Length));
				Obj_FileStream.Close(); 
				strSmallPhotoPath = suffix;
			}
			// The stored name is built from the product and photo IDs plus the suffix. Product 12,
			// photo 5, ".jpg" gives "p12_5.jpg".
			if (strSmallPhotoPath != "")
			{
				strSmallPhotoPath = "p" + intProductNo.ToString() + '_' + intPhotoID.ToString() + strSmallPhotoPath;
			}
			bool isRecommend = true;
			String strPhotoDescription = "";
			int intCurrentRow = dgvPhoto.CurrentRow.Index;
			int intIDOfTransaction = intPhotoID;
			string str = "";
			if (numberTextBox.Text.Trim() != "")
			{
				str = numberTextBox.Text.Trim() + " " + nameTextBox.Text.Trim() + " 照片 " + photoFilenameLabel.Text;
			}
			else
				str = nameTextBox.Text.Trim() + " 照片 " + photoFilenameLabel.Text;
			int i = -1;
			// 修改商品照片
			i = stockdbo.UpdateProductPhotoByID(intPhotoID, intPhotoNo, intProductNo, bLargePhoto, strLargePhotoPath, bSmallPhoto, strSmallPhotoPath, isRecommend, strPhotoDescription);
			pbPhoto.Visible = false;

			// Only a negative result counts as failure here, so a result of zero is still reported
			// as success.
			if (i < 0)
			{
				MessageBox.Show("修改" + Module + " " + str + " 失败。","修改出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return; 
			}

			// 显示操作成功信息
			MessageBox.Show("修改" + Module + " " + str + " 成功。","修改完成",MessageBoxButtons.OK,MessageBoxIcon.Information);

			// 记录事件
			strDescription = "\r\n" + System.DateTime.Now.ToString("HH:mm:ss") + " " + "修改" + " " + Module + " " + str + "。";
			currentEvent.SetUpdateEvent(intEventID, strDescription);
			bool bSuccess = currentEvent.UpdateEventByID();
			if (bSuccess == false) { MessageBox.Show("追加新的事件描述发生错误。","事件错误",MessageBoxButtons.OK,MessageBoxIcon.Error); }

			// 重新加载数据
			LoadProductPhoto();

			// 设置当前行的 Index 及光标 
			if (intCurrentRow < 0 || intCurrentRow >= dgvPhoto.RowCount || (int)dgvPhoto.Rows[intCurrentRow].Cells["PhotoID"].Value != intIDOfTransaction) return;

			dgvPhoto.Rows[0].Selected = false;
			dgvPhoto.Rows[intCurrentRow].Selected = true;
			dgvPhoto.Rows[intCurrentRow].Cells["LargePhoto"].Selected = true;
			dgvPhoto.CurrentCell = dgvPhoto.Rows[intCurrentRow].Cells["LargePhoto"];
		}

		private void btnUp_Click(object sender, System.EventArgs e)
		{
			// 确认是否选择一行记录，选择了记录 ID 才大于 0
			if(idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 检查员工操作权限
			if (this.bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "及上移商品照片。","无权上移",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 检查当前商品是否已经审核合格
			if(auditedCheckBox.Checked == true && eligibilityCheckBox.Checked == true)
			{
				MessageBox.Show("当前选择的" + Module + "已经审核合格，不能上移照片。","不能上移",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			if(photoIDLabel.Text.ToString() == "")
			{
				MessageBox.Show("请选择一个" + Module + "照片。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 获取编辑框的内容
			int intPhotoID = int.Parse(photoIDLabel.Text.Trim());
			int intCurrentRow = dgvPhoto.CurrentRow.Index;
			
			// 检查是否已经是第一张照片
			if(intCurrentRow<=0) return;

			// 移动商品照片
			int i = -1;
			// This is reached only with index 1 or more, since the first photo returns above.
			i = stockdbo.MoveProductPhoto(intPhotoID, intCurrentRow);

			if (i <= 0)
			{
				MessageBox.Show("上移照片失败。","上移出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return; 
			}

			// 重新加载数据
			LoadProductPhoto();
	
			// 设置当前行的 Index 及光标 
			intCurrentRow--;
			if (intCurrentRow < 0) return;
			dgvPhoto.Rows[0].Selected = false;
			dgvPhoto.Rows[intCurrentRow].Selected = true;
			dgvPhoto.Rows[intCurrentRow].Cells["LargePhoto"].Selected = true;
			dgvPhoto.CurrentCell = dgvPhoto.Rows[intCurrentRow].Cells["LargePhoto"];
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			// 确认是否选择一行记录，选择了记录 ID 才大于 0
			if(idLabel.Text == "0")
			{
				MessageBox.Show("请选择一个" + Module + "。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 检查员工操作权限
			if (this.bAllowUpdate == false)
			{
				MessageBox.Show("您没有权限修改" + Module + "及下移商品照片。","无权下移",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// 检查当前商品是否已经审核合格
			if(auditedCheckBox.Checked == true && eligibilityCheckBox.Checked == true)
			{
				MessageBox.Show("当前选择的" + Module + "已经审核合格，不能下移照片。","不能下移",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			if(photoIDLabel.Text.Trim() == "")
			{
				MessageBox.Show("请选择一个" + Module + "照片。","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			// 获取编辑框的内容
			int intPhotoID = int.Parse(photoIDLabel.Text.Trim());
			int intCurrentRow = dgvPhoto.CurrentRow.Index;
			
			// 检查是否已经是最后一张照片
			if(intCurrentRow >= dgvPhoto.RowCount-1) return;

			// 移动商品照片
			int i = -1;
			// Down passes the current index plus two, while up passes the index itself. For the
			// third photo (index 2), up sends 2 and down sends 4.
			i = stockdbo.MoveProductPhoto(intPhotoID, intCurrentRow+2);

			if (i <= 0)
			{
				MessageBox.Show("下移照片失败。","下移出错",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return; 
			}

			// 重新加载数据
			LoadProductPhoto();
	
			// 设置当前行的 Index 及光标 
			intCurrentRow++;
			if (intCurrentRow < 0) return;
			dgvPhoto.Rows[0].Selected = false;
			dgvPhoto.Rows[intCurrentRow].Selected = true;
			dgvPhoto.Rows[intCurrentRow].Cells["LargePhoto"].Selected = true;
			dgvPhoto.CurrentCell = dgvPhoto.Rows[intCurrentRow].Cells["LargePhoto"];
		}
	}
}
