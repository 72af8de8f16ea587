/*
 * Forwards category reads and writes to one data-access object that the factory creates once for
 * the whole type, so all instances share it; each method hands the given model straight through
 * and returns its result unchanged.
 */
using System.Data;

namespace ManagementInformationSystem.IntegrateControl.BusinessObject
{
    public class Category
    {
        /// <summary>
        /// 声明一个接口
        /// </summary>
        private static readonly ManagementInformationSystem.IntegrateControl.DataAccess.ICategory dal = ManagementInformationSystem.IntegrateControl.DataFactory.DataAccess.CreateCategory();

        /// <summary>
        /// A null model is passed on as is, so handling it is left to the data-access layer.
        /// </summary>
        public DataTable Get(ManagementInformationSystem.IntegrateControl.DataModel.Category data)
        {
            return dal.Get(data);
        }

        public int Insert(ManagementInformationSystem.IntegrateControl.DataModel.Category data)
        {
            
            return dal.Insert(data);
        }

        public int Update(ManagementInformationSystem.IntegrateControl.DataModel.Category data)
        {
            return dal.Update(data);
        }

        public int Move(ManagementInformationSystem.IntegrateControl.DataModel.Category data)
        {
            return dal.Move(data);
        }

        public int Delete(ManagementInformationSystem.IntegrateControl.DataModel.Category data)
        {
            return dal.Delete(data);
        }
    }
}
