/*
 * Declares the data-access contract for categories. Get returns a DataTable for a Category model.
 * Insert, Update, Move and Delete take the same model and each return an int.
 */
using System.Data;

namespace ManagementInformationSystem.IntegrateControl.DataAccess
{
	/// <summary>
	/// 分类数据访问接口
	/// </summary>
	public interface ICategory
	{
		DataTable Get(ManagementInformationSystem.IntegrateControl.DataModel.Category data);
		int Insert(ManagementInformationSystem.IntegrateControl.DataModel.Category data);
		int Update(ManagementInformationSystem.IntegrateControl.DataModel.Category data);
		int Move(ManagementInformationSystem.IntegrateControl.DataModel.Category data);
		int Delete(ManagementInformationSystem.IntegrateControl.DataModel.Category data);
	}
}
