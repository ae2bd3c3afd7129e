/*
 * Binds the thyroid form control to a TarczycaDataModule and copies values between them, one page
 * at a time.
 */
using System.Data;
using System.Windows.Forms;

using Lormebex.Common;
using Lormebex.Printing;


namespace Lormebex.Tarczyca		
{
	public class TarczycaModule : AbstractModule 
		{
			public TarczycaModule()
			{
				control = new TarczycaControl();
				data = new TarczycaDataModule();
				// Initialize runs in the constructor, so data holds defaults before the first
				// SetData.
				data.Initialize();
			}
			public override void GetData() 
			{
				TarczycaControl tarczcont = (TarczycaControl) this.control;
				// Pages are read in the order Page1, Page2, Page3, PageSuma, and SetData writes
				// them in the same order.
				this.data.GetData(tarczcont.Page1);
				this.data.GetData(tarczcont.Page2);
				this.data.GetData(tarczcont.Page3);
				this.data.GetData(tarczcont.PageSuma);
			}

			public override void SetData() 
			{
				TarczycaControl tarczcont = (TarczycaControl) this.control;
				this.data.SetData(tarczcont.Page1);
				this.data.SetData(tarczcont.Page2);
				this.data.SetData(tarczcont.Page3);
				this.data.SetData(tarczcont.PageSuma);
			}
		
			public override string ToString()
			{
				return "Tarczyca";
			}
			public override void Dispose( bool disposing )
			{
				try 
				{
					// Disposes the first child control if one exists and drops data; base.Dispose
					// runs in finally even if that throws.
					if (((Control) control).Controls!=null && ((Control) control).Controls.Count >0)
						((Control)control).Controls[0].Dispose();
					data = null;
				}
				finally 
				{
					base.Dispose( disposing );
				}
			}
		}
}
