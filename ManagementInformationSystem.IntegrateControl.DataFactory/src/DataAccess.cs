/*
 * Creates the category data-access object at run time by loading an assembly by name and
 * instantiating a class by its full name, handing it back only as ICategory.
 */
using System.Reflection;

namespace ManagementInformationSystem.IntegrateControl.DataFactory
{
	/// <summary>
	/// Class for Simple Factory Pattern
	/// </summary>
	public sealed class DataAccess
	{
		#region Private Constructor
		/// <summary>
		/// Private, so the class is used only through its static factory methods.
		/// </summary>
		private DataAccess()
		{
		}
		#endregion

		#region Private Constant Fields
		private static readonly string path	= "ManagementInformationSystem.IntegrateControl.SQLServer" ;
		private static readonly string assembly	= "MISICSQL";
		#endregion

		#region Factory Methods
		public static ManagementInformationSystem.IntegrateControl.DataAccess.ICategory CreateCategory() 
		{
			string className = path + ".Category";
			// Assembly.Load throws if the assembly cannot be found, while CreateInstance returns
			// null for an unknown class name, so callers then receive null.
			return (ManagementInformationSystem.IntegrateControl.DataAccess.ICategory)Assembly.Load(assembly).CreateInstance(className);
		}
		#endregion
	}
}
