/*
 * Condition-check helpers: CheckCondition throws an ApplicationException carrying the given text
 * when the condition is false, and LineNumber reads the caller's source line from the stack.
 */
using System;
using System.Diagnostics;

namespace EnterpriseResoursePlanning.StockProduct.SystemFramework
{
	/// <summary>
	/// 条件断言：条件不成立时抛出带消息的 ApplicationException。
	/// </summary>
	public class ApplicationAssert
	{
		public static void CheckCondition(bool condition, string errorText, int lineNumber)
		{
			if (!condition)
				throw new ApplicationException(errorText);
		}

		/// <summary>
		/// 调用处的行号（没有调试信息时为 0）。
		/// </summary>
		public static int LineNumber
		{
			// Frame 1 skips this getter, so the number is the line of the code reading LineNumber;
			// passing true asks for file information.
			get { return new StackFrame(1, true).GetFileLineNumber(); }
		}
	}
}
