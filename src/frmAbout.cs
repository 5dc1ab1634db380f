/*
 * An About dialog that fills its two labels from the name and version of the assembly holding
 * frmAbout when it loads, and closes itself when OK is clicked.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
namespace Good_Night
{
	public partial class frmAbout : System.Windows.Forms.Form
	{
		public frmAbout()
		{
			Load += new System.EventHandler(frmAbout_Load);
			InitializeComponent();
		}

		private void frmAbout_Load(System.Object sender, System.EventArgs e)
		{
			AssemblyName assemblyName = typeof(frmAbout).Assembly.GetName();
			lblName.Text = assemblyName.Name;
			lblVersion.Text = "Version " + assemblyName.Version;
		}
		private void btnOK_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
