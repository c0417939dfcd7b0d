/*
 * Wraps FolderBrowserDialog, using Title as its description and the owner handle's control as its
 * parent.
 */
using System;
using System.Windows.Forms;

namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Lets the user choose a folder.
	/// </summary>
	public class BrowseDirectoryDialog
	{
		public string Title { get; set; }

		public string DirectoryName { get; private set; }

		public DialogResult ShowDialog(IntPtr aOwner)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				dialog.Description = Title;
				DialogResult result = dialog.ShowDialog(Control.FromHandle(aOwner));
				// This is set on every result, so callers check for OK first.
				DirectoryName = dialog.SelectedPath;
				return result;
			}
		}
	}
}
