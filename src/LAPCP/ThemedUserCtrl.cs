using System.Windows.Forms;

namespace Calbelia.Pen.LAPCP
{
	/// <summary>
	/// Base of the control panel's pages.
	/// </summary>
	public class ThemedUserCtrl : UserControl
	{
	}
}
