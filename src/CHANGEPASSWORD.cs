/*
 * Lets a signed-in user replace their stored password. The constructor builds a connection from
 * the clinic database settings, DATA takes the user's id, and the SAVE click checks the new and
 * confirm boxes before running one UPDATE that changes the row only when the current password
 * matches. Passwords are trimmed and encrypted with EDPassword before they reach SQL, so the
 * stored value is compared as cipher text.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CLINICAL_AYURVEDA.CLASS;

namespace CLINICAL_AYURVEDA
{
    public partial class CHANGEPASSWORD : Form
    {
        SqlConnection con = new SqlConnection();
        DataLAccess dlac = new DataLAccess();
        SqlCommand cmd;
        string uid;
        string pwd;
        string type;

        /// <summary>
        /// The connection string comes from SETTING.ini through DataLAccess; the connection itself
        /// is opened only around the UPDATE in btnSAVE_Click.
        /// </summary>
        public CHANGEPASSWORD()
        {
            dlac.CreateConnection();
            con = new SqlConnection(dlac.SqlCon.ConnectionString);
            InitializeComponent();
        }

        /// <summary>
        /// The signed-in user's id, password and type, handed over by LOGIN before Show.
        /// </summary>
        public void DATA(string uid, string pwd, string type)
        {
            this.uid = uid;
            this.pwd = pwd;
            this.type = type;
        }

        private void btnSAVE_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks use trimmed text, so a new password of only spaces counts as empty,
                // and "abc " matches "abc".
                if (string.IsNullOrEmpty(txtNEWPWD.Text.Trim()))
                {
                    MessageBox.Show("New Password Should not Empty");
                    txtNEWPWD.Focus();
                }
                else if (!txtNEWPWD.Text.Trim().Equals(txtCONFIRMPWD.Text.Trim()))
                {
                    MessageBox.Show("New Password and Confirm Password do not Match");
                    txtCONFIRMPWD.Focus();
                }
                else
                {
                    // The user id is stored plain or encrypted, as at sign-in. The row changes only
                    // when the current password matches the stored one.
                    string sql = "update TELRONO_LOGIN set Password=@NewPassword where (User_Id=@UID or User_Id=@EUID) and Password=@Password";
                    cmd = new SqlCommand(sql, con);
                    cmd.Parameters.AddWithValue("@NewPassword", EDPassword.Encrypt(txtNEWPWD.Text.Trim()));
                    cmd.Parameters.AddWithValue("@UID", uid);
                    cmd.Parameters.AddWithValue("@EUID", EDPassword.Encrypt(uid));
                    cmd.Parameters.AddWithValue("@Password", EDPassword.Encrypt(txtOLDPWD.Text.Trim()));
                    con.Open();
                    // n is 0 whenever no row has this id with that current password, including an
                    // id that is not in the table, and the form reports every such case as a wrong
                    // current password.
                    int n = cmd.ExecuteNonQuery();
                    con.Close();
                    if (n > 0)
                    {
                        MessageBox.Show("Password Changed Successfully");
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Incorrect Current Password");
                        txtOLDPWD.Text = "";
                        txtOLDPWD.Focus();
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, including an exception thrown between Open and Close, so the
                // connection is not left open; closing an already closed SqlConnection does
                // nothing.
                con.Close();
            }
        }
    }
}
