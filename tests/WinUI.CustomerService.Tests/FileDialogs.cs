using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EnterpriseResoursePlanning.WinUI.Tests
{
	/// <summary>
	/// The customer import, export and print open a file or folder dialog with no way around it: the test presets the
	/// dialog's path (FileName / SelectedPath, which the code does not reset) and presses the dialog's OK button at once,
	/// as UiTest answers message boxes.
	/// </summary>
	static class FileDialogs
	{
		public static List<string> RunAnsweringOK(Action action)
		{
			Timer timer = new Timer { Interval = 100 };
			ArrayList answered = new ArrayList();
			timer.Tick += delegate
			{
				foreach (Form f in new ArrayList(Application.OpenForms))
					if (f.Modal && f.AcceptButton != null && f.GetType().Name == "DialogForm" && !answered.Contains(f))
					{
						answered.Add(f);
						f.AcceptButton.PerformClick();
					}
			};
			timer.Start();
			try { return UiTest.Run(action); }
			finally { timer.Stop(); timer.Dispose(); }
		}
	}
}
