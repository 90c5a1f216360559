/*
 * Supplier contact editor that adds nothing to FrmContact except an empty component container,
 * which Dispose releases. FrmSupplier creates it to add or edit rows in its contacts table,
 * through Init and InitNewDataRow or through ShowFormDetail.
 */
#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;

using SharedMagazzino;
using BusinessMagazzino;

#endregion Using Directives

namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmSupplierContact.
	/// </summary>
	public class FrmSupplierContact : GUIMagazzino.FrmContact
	{
        #region Component Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion Component Designer generated code

		public FrmSupplierContact()
		{
			InitializeComponent();
		}

	}
}
