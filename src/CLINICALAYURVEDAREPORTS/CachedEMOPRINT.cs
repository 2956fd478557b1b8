/*
 * Cache component for the EMOPRINT report: it answers the ICachedReport members with constant
 * settings and builds a new EMOPRINT on each CreateReport call, handing it this component's site.
 * Every setter discards its value.
 */
namespace CLINICAL_AYURVEDA.CLINICALAYURVEDAREPORTS {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing.Printing;
    
    
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedEMOPRINT : Component, ICachedReport
    {
        public CachedEMOPRINT()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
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
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            // A new EMOPRINT is built on every call; the caller owns the returned document.
            EMOPRINT rpt = new EMOPRINT();
            // Site is null when this component is not sited, and the report then gets null too.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Always null, whatever request is passed in.
            string key = null;
            return key;
        }
    }
}
