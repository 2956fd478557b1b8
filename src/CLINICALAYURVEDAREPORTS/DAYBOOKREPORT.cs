/*
 * Wraps the embedded DAYBOOKREPORT Crystal layout as a typed report and adds a cache component
 * that builds copies of it. The report class returns constant resource names and reads eleven
 * sections and seven parameter fields by position from the loaded report, so the property names
 * hold only while the .rpt keeps that order. CachedDAYBOOKREPORT answers the ICachedReport members
 * with fixed values and creates a new DAYBOOKREPORT, given its own site, on each CreateReport
 * call. Every setter here ignores what is assigned.
 */
namespace CLINICAL_AYURVEDA.CLINICALAYURVEDAREPORTS {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing.Printing;
    
    
    /// <summary>
    /// Summary description for DAYBOOKREPORT.
    /// </summary>
    public class DAYBOOKREPORT : ReportClass
    {
        /// <summary>
        /// Empty constructor; nothing runs beyond the ReportClass base constructor.
        /// </summary>
        public DAYBOOKREPORT()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // Bare .rpt file name; assignments are dropped.
                return "DAYBOOKREPORT.rpt";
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
                // Constant true; the setter ignores input.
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
                // Namespace-qualified manifest name of the embedded layout; if the .rpt is renamed
                // or moved, this literal has to change with it.
                return "CLINICAL_AYURVEDA.CLINICALAYURVEDAREPORTS.DAYBOOKREPORT.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization, as are all the section
        /// and parameter properties below.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Slot 0 of ReportDefinition.Sections; every section property reads a fixed
                // position rather than a name.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                // By name the group headers run 2, 1, 3 across slots 2, 3 and 4, and the footers
                // run 3, 1, 2 across slots 6, 7 and 8, so the numbers in the names are not slot
                // numbers.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Slot 10 is the highest read; a layout with fewer than eleven sections would
                // leave this property with no section at that position.
                return this.ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FIRM
        {
            get
            {
                // Parameters are positional too: FIRM 0, HEADER 1, SNO 2, then BALAMOUNT,
                // OPNBALAMT, CLSBALAMT and DISCOUNTAMOUNT at 3 to 6.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_HEADER
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SNO
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BALAMOUNT
        {
            get
            {
                // BALAMOUNT, OPNBALAMT, CLSBALAMT and DISCOUNTAMOUNT are not derived from one
                // another in this class; each is read or set only through its own field.
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OPNBALAMT
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CLSBALAMT
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DISCOUNTAMOUNT
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
    }
    
    /// <summary>
    /// The toolbox icon is report.bmp from the assembly that defines ExportOptions.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedDAYBOOKREPORT : Component, ICachedReport
    {
        public CachedDAYBOOKREPORT()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always cacheable; assignments are ignored.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Fixed at false; assignments are ignored.
                return false;
            }
            set
            {
                // do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Shared default timeout constant; the setter cannot change it.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            // A new DAYBOOKREPORT is built on every call, and the caller owns the returned
            // document.
            DAYBOOKREPORT rpt = new DAYBOOKREPORT();
            // Carries over this component's ISite, which is null when this component is not sited.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Always null; the request argument is not read.
            string key = null;
            return key;
        }
    }
}
