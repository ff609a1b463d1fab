/*
 * Disposes the component container, which owns timer1, on explicit disposal, then lets the base
 * Form release its controls and handle.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldaTix
{
	public partial class ViewForm : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			// Managed components are only touched when disposing is true, not from the finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
