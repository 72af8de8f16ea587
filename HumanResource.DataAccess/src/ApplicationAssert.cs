using System;
using System.Diagnostics;

namespace EnterpriseResoursePlanning.HumanResource.SystemFramework
{
	/// <summary>
	/// Checks a caller's condition: a false condition throws an ApplicationException with the message.
	/// </summary>
	public class ApplicationAssert
	{
		public static void CheckCondition(bool condition, string errorText, int lineNumber)
		{
			if (!condition)
			{
				throw new ApplicationException(errorText);
			}
		}

		/// <summary>The line number of the calling code (0 without debug symbols).</summary>
		public static int LineNumber
		{
			get
			{
				return new StackFrame(1, true).GetFileLineNumber();
			}
		}
	}
}
