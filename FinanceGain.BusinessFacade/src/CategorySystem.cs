/*
 * Checks that a CategoryData argument is present, hands it to a newly created helper and returns
 * that helper's result untouched. Lookup, move and delete go through Categories, while insert and
 * update go through Category. Move and delete return an int here, unlike the bool returned by the
 * delete methods of the other facades.
 */
using EnterpriseResoursePlanning.FinanceGain.Common.Data;
using EnterpriseResoursePlanning.FinanceGain.SystemFramework;
using EnterpriseResoursePlanning.FinanceGain.DataAccess;
using EnterpriseResoursePlanning.FinanceGain.BusinessRules;

namespace EnterpriseResoursePlanning.FinanceGain.BusinessFacade
{
	public class CategorySystem
	{
		public CategoryData GetCategory(CategoryData categorydata)
		{
			ApplicationAssert.CheckCondition(categorydata != null, "category is required", ApplicationAssert.LineNumber);

			CategoryData theData;
			Categories theFiles = new Categories();
			theData = theFiles.LoadCategory(categorydata);
			return theData;
		}

		public int CreateCategory(CategoryData categorydata)
		{
			ApplicationAssert.CheckCondition(categorydata != null, "Category is required", ApplicationAssert.LineNumber);

			// The int from Category.Insert is passed back through SerialNumber as it is.
			int SerialNumber = new Category().Insert(categorydata);
			return SerialNumber;
		}

		public int UpdateCategory(CategoryData categorydata)
		{
			ApplicationAssert.CheckCondition(categorydata != null, "Category is required", ApplicationAssert.LineNumber);

			return new Category().Update(categorydata);
		}

		/// <summary>
		/// Categories, not Category, does the move, and its int result is returned without
		/// interpretation.
		/// </summary>
		public int MoveCategory(CategoryData categorydata)
		{
			ApplicationAssert.CheckCondition(categorydata != null, "Category is required", ApplicationAssert.LineNumber);

			return new Categories().MoveCategory(categorydata);
		}

		public int DeleteCategory(CategoryData categorydata)
		{
			ApplicationAssert.CheckCondition(categorydata != null, "Category is required", ApplicationAssert.LineNumber);

			return new Categories().DeleteCategory(categorydata);
		}

	}
}
