namespace CLINICAL_AYURVEDA.REPORT
{
    /// <summary>
    /// The preview of an AR receipt: REPRINTBILLFORM showing the receipt's report.
    /// </summary>
    public class REPRINTARFORM : REPRINTBILLFORM
    {
        public REPRINTARFORM()
        {
            bill = false;
            this.Name = "REPRINTARFORM";
            this.Text = "REPRINT AR RECEIPT";
        }
    }
}
