/*
 * Wraps the embedded DAYBOOKOPNCLSREPORT Crystal layout as a typed report and pairs it with a
 * cache component that creates copies of it. The report class fixes its resource names as string
 * constants and exposes fifteen sections and seven parameter fields by position in the loaded
 * definition, so each property is only as right as the order inside the .rpt.
 * CachedDAYBOOKOPNCLSREPORT answers the ICachedReport queries with constants and builds a new
 * report, carrying over its own site, whenever CreateReport is called. Setters throughout discard
 * assigned values.
 */
namespace CLINICAL_AYURVEDA.CLINICALAYURVEDAREPORTS {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing.Printing;
    
    
    /// <summary>
    /// Summary description for DAYBOOKOPNCLSREPORT.
    /// </summary>
    public class DAYBOOKOPNCLSREPORT : ReportClass
    {
        /// <summary>
        /// Empty constructor; nothing runs beyond the ReportClass base constructor, and no
        /// parameter values are assigned here.
        /// </summary>
        public DAYBOOKOPNCLSREPORT()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // Bare file name that also ends FullResourceName; assigning to ResourceName has no
                // effect.
                return "DAYBOOKOPNCLSREPORT.rpt";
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
                // Full manifest name, namespace plus file name. Moving or renaming the .rpt
                // changes its manifest name, and this literal would then no longer match it.
                return "CLINICAL_AYURVEDA.CLINICALAYURVEDAREPORTS.DAYBOOKOPNCLSREPORT.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Hidden from the designer's property grid and from serialized designer code, like every
        /// section and parameter property in this class.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Index 0 of ReportDefinition.Sections; each section property reads a fixed slot,
                // so adding or reordering sections in the layout changes what they return.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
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
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
        {
            get
            {
                // Group header names are out of step with their slots: GroupHeaderSection1 is 3, 4
                // is 4, 5 is 5, 6 is 6, 3 is 7 and 2 is 8.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection6
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                // Footers follow the same pattern: GroupFooterSection1 is slot 10,
                // GroupFooterSection2 is 11 and GroupFooterSection4 is 12.
                return this.ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return this.ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
        {
            get
            {
                return this.ReportDefinition.Sections[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 14 is the highest slot read, so the layout needs at least fifteen sections
                // for every property here to resolve.
                return this.ReportDefinition.Sections[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FIRM
        {
            get
            {
                // Parameter fields are positional too, from FIRM at 0 through DAYBOOKDETAIL_TODATE
                // at 6; reordering them in the .rpt would make these names point at other fields.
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
        public CrystalDecisions.Shared.IParameterField Parameter_FROMDATE
        {
            get
            {
                // FROMDATE and TODATE (fields 3 and 4) are separate fields from
                // DAYBOOKDETAIL_FROMDATE and DAYBOOKDETAIL_TODATE (5 and 6); setting one pair
                // leaves the other pair untouched.
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TODATE
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DAYBOOKDETAIL_FROMDATE
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DAYBOOKDETAIL_TODATE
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
    public class CachedDAYBOOKOPNCLSREPORT : Component, ICachedReport
    {
        public CachedDAYBOOKOPNCLSREPORT()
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
                // Default timeout constant from CachedReportConstants; it cannot be adjusted per
                // instance because the setter does nothing.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            // A new DAYBOOKOPNCLSREPORT is built on each call, so separate callers do not share
            // parameter values through this method.
            DAYBOOKOPNCLSREPORT rpt = new DAYBOOKOPNCLSREPORT();
            // Passes this component's ISite along, which is null if this component is not sited.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The key is null regardless of the request passed in.
            string key = null;
            return key;
        }
    }
}
