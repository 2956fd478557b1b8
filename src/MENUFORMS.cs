/*
 * Declares Windows Forms subclasses whose constructors only set two properties: Name, always the
 * exact class name, and Text, the title bar caption. With no controls, fields or handlers, a new
 * instance of any of them opens as an empty window sized by the Form defaults. Nothing here links
 * one class to another.
 */
using System.Windows.Forms;

namespace CLINICAL_AYURVEDA
{
    // The forms that the menu only creates and shows. No present code reads their data or calls
    // their members, so each is a plain form titled as its menu entry; their own work is not here.
    public class PATIENTREGISTRATION : Form { public PATIENTREGISTRATION() { Name = "PATIENTREGISTRATION"; Text = "PATIENT REGISTRATION"; } }
    public class PATIENTFOLLOWUP : Form { public PATIENTFOLLOWUP() { Name = "PATIENTFOLLOWUP"; Text = "PATIENT FOLLOWUP"; } }
    /// <summary>
    /// Name and caption differ by more than spacing here. Name keeps ORDERRECONFIRM while the title
    /// reads ORDER BOOKING, so code that finds this form by Name must use the former.
    /// </summary>
    public class ORDERRECONFIRM : Form { public ORDERRECONFIRM() { Name = "ORDERRECONFIRM"; Text = "ORDER BOOKING"; } }
    public class CUSTOMERENQUIRY : Form { public CUSTOMERENQUIRY() { Name = "CUSTOMERENQUIRY"; Text = "CUSTOMER ENQUIRY"; } }
    public class CREATEUSER : Form { public CREATEUSER() { Name = "CREATEUSER"; Text = "CREATE USER"; } }
    public class USERPERMISSION : Form { public USERPERMISSION() { Name = "USERPERMISSION"; Text = "USER PERMISSION"; } }
    public class EMPLOYEEMASTER : Form { public EMPLOYEEMASTER() { Name = "EMPLOYEEMASTER"; Text = "EMPLOYEE MASTER"; } }
    public class SUPPLIERMASTER : Form { public SUPPLIERMASTER() { Name = "SUPPLIERMASTER"; Text = "SUPPLIER MASTER"; } }
    public class PARTICULARMASTER : Form { public PARTICULARMASTER() { Name = "PARTICULARMASTER"; Text = "PARTICULAR MASTER"; } }
    /// <summary>
    /// The caption holds slashes as plain text and adds words that are not in the class name; only
    /// Name matches the class.
    /// </summary>
    public class SPECIFICATIONMASTER : Form { public SPECIFICATIONMASTER() { Name = "SPECIFICATIONMASTER"; Text = "IAD/IAT/SPECIFICATION MASTER"; } }
    public class SETTLEMENTMODEMASTER : Form { public SETTLEMENTMODEMASTER() { Name = "SETTLEMENTMODEMASTER"; Text = "SETTLEMENT MASTER"; } }
    public class TAXCODESETUP : Form { public TAXCODESETUP() { Name = "TAXCODESETUP"; Text = "TAX CODE MASTER"; } }
    public class TAXSTRUCTURE : Form { public TAXSTRUCTURE() { Name = "TAXSTRUCTURE"; Text = "TAX STRUCTURE MASTER"; } }
    /// <summary>
    /// A form caption shows the &amp; as typed, unlike a menu item or button label, where it would
    /// mark an access key.
    /// </summary>
    public class SETHEADERFOOTER : Form { public SETHEADERFOOTER() { Name = "SETHEADERFOOTER"; Text = "SET HEADER & FOOTER"; } }
    public class PURCHASEENTRY : Form { public PURCHASEENTRY() { Name = "PURCHASEENTRY"; Text = "PURCHASE ENTRY"; } }
    public class DAYBOOKHEADMASTER : Form { public DAYBOOKHEADMASTER() { Name = "DAYBOOKHEADMASTER"; Text = "DAYBOOK HEAD MASTER"; } }
    public class DAYBOOKMASTER : Form { public DAYBOOKMASTER() { Name = "DAYBOOKMASTER"; Text = "DAYBOOK MASTER"; } }
    /// <summary>
    /// The title names a report although the class name ends in FORM; Name still holds DAYBOOKFORM.
    /// </summary>
    public class DAYBOOKFORM : Form { public DAYBOOKFORM() { Name = "DAYBOOKFORM"; Text = "DAYBOOK REPORT"; } }
    public class CONSULTFOLLOWUPFORM : Form { public CONSULTFOLLOWUPFORM() { Name = "CONSULTFOLLOWUPFORM"; Text = "CONSULT/FOLLOWUP REPORT"; } }
    public class SALEREPORT : Form { public SALEREPORT() { Name = "SALEREPORT"; Text = "SALE REPORT"; } }
    public class TAXCOLLECTIONREPORT : Form { public TAXCOLLECTIONREPORT() { Name = "TAXCOLLECTIONREPORT"; Text = "TAX COLLECTION REPORT"; } }
    public class BILLSETTLEMENTREPORT : Form { public BILLSETTLEMENTREPORT() { Name = "BILLSETTLEMENTREPORT"; Text = "BILL SETTLEMENT REPORT"; } }
    public class PRODUCTQOH : Form { public PRODUCTQOH() { Name = "PRODUCTQOH"; Text = "QOH REPORT"; } }
    public class CONFIGURESMSAPI : Form { public CONFIGURESMSAPI() { Name = "CONFIGURESMSAPI"; Text = "CONFIGURE SMS API"; } }
    public class ADDFORM : Form { public ADDFORM() { Name = "ADDFORM"; Text = "ADD FORM"; } }
    /// <summary>
    /// Name and Text differ only by the slash and spacing, as for CONSULTFOLLOWUPFORM.
    /// </summary>
    public class CREATEALTERQUERY : Form { public CREATEALTERQUERY() { Name = "CREATEALTERQUERY"; Text = "CREATE/ALTER QUERY"; } }
}
