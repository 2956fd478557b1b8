using System;
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA
{
    /// <summary>
    /// Chooses what REPORT.DEBTORCREDITOROUTSTANDINGREPORTFORM shows: debtors (patients) or
    /// creditors (suppliers), with or without a date range, and the reconciliation status. Session
    /// and firm come from the owner LOGIN.
    /// </summary>
    public partial class DEBTORCREDITOROUTSTANDING : Form
    {
        string session;
        string organization;

        public DEBTORCREDITOROUTSTANDING()
        {
            InitializeComponent();
        }

        private void DEBTORCREDITOROUTSTANDING_Load(object sender, EventArgs e)
        {
            try
            {
                LOGIN lgn = (LOGIN)this.Owner;
                session = lgn.label13.Text;
                organization = lgn.Text.Substring(lgn.Text.IndexOf("->") + 2);
                cmbPARTY.SelectedIndex = 0;
                cmbRECON.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSHOW_Click(object sender, EventArgs e)
        {
            REPORT.DEBTORCREDITOROUTSTANDINGREPORTFORM frmcdoreport = new REPORT.DEBTORCREDITOROUTSTANDINGREPORTFORM();
            frmcdoreport.DATA(cmbPARTY.Text, chkWD.Checked ? "WD" : "WOD", dtpFROMDATE.Text, dtpTODATE.Text, cmbRECON, organization, session);
            frmcdoreport.Show();
        }
    }
}
