/*
 * Throws ApplicationException with the given message when a condition is false, and reports the
 * line number of the code that reads LineNumber by inspecting the call stack.
 */
using System;
using System.Diagnostics;

namespace EnterpriseResoursePlanning.CorporationContract.SystemFramework
{
    /// <summary>
    /// 断言：条件不成立时抛出 ApplicationException，停止后续操作。
    /// </summary>
    public static class ApplicationAssert
    {
        public static void CheckCondition(bool condition, string message, int lineNumber)
        {
            if (!condition)
                throw new ApplicationException(message);
        }

        /// <summary>
        /// 调用方所在的行号（无调试信息时为 0）。
        /// </summary>
        public static int LineNumber
        {
            // Frame 0 is this getter itself, so index 1 selects the code that read the property.
            get { return new StackFrame(1, true).GetFileLineNumber(); }
        }
    }
}
