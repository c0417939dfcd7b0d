using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Calbelia.Pen.RuleConfiguration
{
	/// <summary>
	/// Custom data grid implementing additional Liquid Ink functionality, like
	/// key press handling for consistent Liquid Ink flow sequences.
	/// </summary>
	public class IoCustomDataGrid : DataGrid
	{

		public IoCustomDataGrid()
		{
			// disable the external navigation buttons
			this.AllowNavigation=false;
		}


		/// <summary>
		/// Provides additional handling of key press events to simulate
		/// parent tab sequences and other Liquid Ink functionality.
		/// </summary>
		/// <param name="msg"></param>
		/// <returns></returns>
		public override bool PreProcessMessage(ref Message msg)
		{
		    const int WM_KEYDOWN= 0x0100;
				
			const int K_TAB			= (int)Keys.Tab;
			const int K_RETURN		= (int)Keys.Return;
			const int K_PAGEUP		= (int)Keys.PageUp;
			const int K_PAGEDOWN	= (int)Keys.PageDown;
			const int K_END			= (int)Keys.End;
			const int K_HOME		= (int)Keys.Home;
			const int K_LEFT		= (int)Keys.Left;
			const int K_UP			= (int)Keys.Up;
			const int K_RIGHT		= (int)Keys.Right;
			const int K_DOWN		= (int)Keys.Down;
			const int K_A			= (int)Keys.A;
			const int K_NUMPAD2		= (int)Keys.NumPad2;
			const int K_NUMPAD4		= (int)Keys.NumPad4;
			const int K_NUMPAD8		= (int)Keys.NumPad8;
			const int K_MULTIPLY	= (int)Keys.Multiply;
			const int K_F2			= (int)Keys.F2;

			
			// Only key-down messages are filtered. Key-up and character messages still reach the
			// base grid.
			if (msg.Msg==WM_KEYDOWN) 
			{
				int row = -1;

				switch (msg.WParam.ToInt32())
				{
					
					// Cycle the controls within the grid's parent tab
					case K_TAB:		// cycle tab sequence
						// Cycles focus among the controls of the fourth ancestor, so the grid must
						// sit exactly four levels below that container. Shift reverses the
						// direction.
						this.Parent.Parent.Parent.Parent.SelectNextControl(this,(Control.ModifierKeys & Keys.Shift) == 0,true,true,true);
						return true;

					// suppress key strokes that will otherwise drive the DataGrid
					case K_RETURN:
						return true;
		

					// ----------------------------------------------------
					// key suppress and translate up and down arrow strokes
					case K_UP:		// Up arrow	
					case K_NUMPAD8:
						// -1 means there is no current row. DataSource must be a DataView, or the
						// cast below throws.
						row = this.CurrentRowIndex;
						// don't do anything if top of list (0) or empty (-1), 
						if ((row > 0) && (row < ((DataView)this.DataSource).Count))
						{
							// The old selection is cleared first so that only the new row stays
							// highlighted.
							this.ResetSelection();
							this.Select(row-1);
							this.CurrentRowIndex = row-1;
						}
						// Returns true even at the top or bottom, so the base grid never handles
						// the arrow itself.
						return true;

					case K_DOWN:	// down arrow
					case K_NUMPAD2:
						row = this.CurrentRowIndex;

						// don't do anything if bottom of the list, empty (-1), 
						if ((row >= 0) && (row < ((DataView)this.DataSource).Count-1))
						{
							this.ResetSelection();
							this.Select(row+1);
							this.CurrentRowIndex = row+1;
						}
						return true;

					// just need to suppress these key strokes
					case K_A:
					case K_F2:
					case K_NUMPAD4: case K_MULTIPLY:
					case K_PAGEUP: case K_PAGEDOWN: case K_LEFT: case K_RIGHT: 
					case K_END: case K_HOME:
						// Returning true marks these keys as handled, so the DataGrid never sees
						// them.
						return true;
				}
			}			
			return base.PreProcessMessage(ref msg);
		}

		/// <summary>
		/// Exposes the inherited vertical scroll bar of this 
		/// custom data grid.
		/// </summary>
		public ScrollBar VScrollBar
		{
			get{return base.VertScrollBar;}
		}

		/// <summary>
		/// Exposes the inherited horizontal scroll bar of this 
		/// custom data grid.
		/// </summary>
		public ScrollBar HScrollBar
		{
			get{return base.HorizScrollBar;}
		}

	}
}
