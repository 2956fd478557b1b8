/*
 * Wraps a Crystal Reports layout embedded in the assembly as a typed report object, and pairs it
 * with a cache component that hands out new copies of it. CONSULTREPORTOLD names its .rpt resource
 * through fixed strings and exposes the layout's sixteen sections and two parameter fields as
 * properties that read fixed positions in the loaded definition. CachedCONSULTREPORTOLD implements
 * ICachedReport: its CreateReport builds a new CONSULTREPORTOLD on each call, and its other
 * members return constant cache settings. Every setter here discards the assigned value, so these
 * settings can only change by editing the code.
 */
namespace CLINICAL_AYURVEDA.CLINICALAYURVEDAREPORTS {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing.Printing;
    
    
    /// <summary>
    /// Summary description for CONSULTREPORTOLD.
    /// </summary>
    public class CONSULTREPORTOLD : ReportClass
    {
        /// <summary>
        /// Empty constructor: nothing runs beyond the ReportClass base constructor, and no
        /// parameter values are assigned here.
        /// </summary>
        public CONSULTREPORTOLD()
        {
        }
        
        /// <summary>
        /// Short resource name of the .rpt layout; the getter returns the same literal every time
        /// and the setter discards any assigned value.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CONSULTREPORTOLD.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true; assignments are ignored, like the other overridden settings in this
        /// class.
        /// </summary>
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
        
        /// <summary>
        /// Namespace-qualified manifest name of the embedded .rpt; if the file or its namespace is
        /// renamed without updating this literal, it no longer names an existing resource.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "CLINICAL_AYURVEDA.CLINICALAYURVEDAREPORTS.CONSULTREPORTOLD.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Hidden from the property grid and from designer code serialization, as is every section
        /// and parameter property below.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are looked up by position, not by name: Section1 is whatever section
                // comes first in the loaded layout, so reordering sections in the .rpt shifts what
                // each of these properties returns.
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
        
        /// <summary>
        /// The number in the name is not the position: PageHeaderSection10 is index 2,
        /// PageHeaderSection15 is index 7, and PageHeaderSection2 further down is index 8.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection10
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection11
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection12
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection13
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection14
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection15
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection3
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection4
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                // GroupHeaderSection1 at index 11 comes after all the page header slots and before
                // Section3 (12) and GroupFooterSection1 (13).
                return this.ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 15 is the highest slot read, so the layout needs at least sixteen sections
                // for every property here to resolve.
                return this.ReportDefinition.Sections[15];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ORGANIZATION
        {
            get
            {
                // Parameter fields are positional as well: ORGANIZATION is field 0 and SNO is
                // field 1, so their order in the .rpt must stay as it is for these names to point
                // at the right fields.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SNO
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
    }
    
    /// <summary>
    /// The toolbox icon comes from the report.bmp resource in the assembly that defines
    /// ExportOptions.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCONSULTREPORTOLD : Component, ICachedReport
    {
        public CachedCONSULTREPORTOLD()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always reports the report as cacheable; the setter ignores assignments.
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
                // Uses the shared default timeout constant rather than a report-specific value,
                // and the setter cannot change it.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            // A new CONSULTREPORTOLD is built on every call rather than reused, so each caller
            // gets its own instance with its own parameter values.
            CONSULTREPORTOLD rpt = new CONSULTREPORTOLD();
            // Gives the report the same ISite as this component; when this component is not sited,
            // Site is null and the report gets null.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The key is always null and the request argument is not read, so no request data goes
            // into a cache key from here.
            string key = null;
            return key;
        }
    }
}
