using System.Windows.Forms;

namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Base of the control panel's dialogs.
	/// </summary>
	public class LioDialog : Form
	{
	}
}
