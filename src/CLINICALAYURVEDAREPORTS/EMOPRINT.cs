namespace CLINICAL_AYURVEDA.CLINICALAYURVEDAREPORTS {
    using CrystalDecisions.CrystalReports.Engine;
    
    
    /// <summary>
    /// The typed report that CachedEMOPRINT creates. It names none of its layout's sections or
    /// parameters.
    /// </summary>
    public class EMOPRINT : ReportClass
    {
        public EMOPRINT()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                return "EMOPRINT.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        public override string FullResourceName
        {
            get
            {
                return "CLINICAL_AYURVEDA.CLINICALAYURVEDAREPORTS.EMOPRINT.rpt";
            }
            set
            {
                // do nothing
            }
        }
    }
}
