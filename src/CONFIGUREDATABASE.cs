using CLINICAL_AYURVEDA.CLASS;
using System;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA
{
    /// <summary>
    /// Takes the clinic database's server, name and login, keeps them in SETTING.ini where
    /// DataLAccess reads them, and goes on to REGISTEREDORGANIZATION, which creates that database
    /// under the chosen drive.
    /// </summary>
    public partial class CONFIGUREDATABASE : Form
    {
        IniFile ini = new IniFile(@"C:\CLINICALAYURVEDAREPORTS\SETTING.ini");

        public CONFIGUREDATABASE()
        {
            InitializeComponent();
        }

        private void CONFIGUREDATABASE_Load(object sender, EventArgs e)
        {
            txtSERVER.Text = ini.IniReadValue("SP", "SERVER");
            txtDATABASE.Text = ini.IniReadValue("SP", "DATABASE");
            txtUSERID.Text = ini.IniReadValue("SP", "DBUSERID");
            txtPASSWORD.Text = ini.IniReadValue("SP", "DBPASSWORD");
            cmbDRIVE.Items.AddRange(Environment.GetLogicalDrives());
            if (cmbDRIVE.Items.Count > 0)
            {
                cmbDRIVE.SelectedIndex = 0;
            }
        }

        private void btnSAVE_Click(object sender, EventArgs e)
        {
            try
            {
                ini.IniWriteValue("SP", "SERVER", txtSERVER.Text.Trim());
                ini.IniWriteValue("SP", "DATABASE", txtDATABASE.Text.Trim());
                ini.IniWriteValue("SP", "DBUSERID", txtUSERID.Text.Trim());
                ini.IniWriteValue("SP", "DBPASSWORD", txtPASSWORD.Text.Trim());

                // REGISTEREDORGANIZATION reads the settings just written when it is created, and
                // needs the drive before its Load builds the database folder from it.
                REGISTEREDORGANIZATION REGORG = new REGISTEREDORGANIZATION();
                REGORG.GETDRIVE(cmbDRIVE, "MS");
                REGORG.PdData(txtDATABASE.Text.Trim());
                if (LOGIN.IsFormAlreadyOpen(typeof(REGISTEREDORGANIZATION)) == null)
                {
                    REGORG.Owner = this.Owner;
                    REGORG.Show();
                    this.Close();
                }
                else
                {
                    LOGIN.IsFormAlreadyOpen(typeof(REGISTEREDORGANIZATION)).BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
