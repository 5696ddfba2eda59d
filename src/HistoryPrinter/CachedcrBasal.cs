/*
 * Supplies the crBasal report to the Crystal Reports caching machinery through ICachedReport. Each
 * property returns a fixed value and ignores writes. CreateReport builds a fresh crBasal each
 * time, and no per-request cache key is produced.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace Torvono.HistoryPrinter
{
    /// <summary>
    /// Implements ICachedReport for a strongly-typed ReportDocument that
    /// caches the generation of it's pages.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedcrBasal : Component, ICachedReport
    {
        public CachedcrBasal()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always true, and the setter discards its value, so this property can never make
                // the report uncacheable.
                return true;
            }
            set
            {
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
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout always comes from CachedReportConstants.DEFAULT_TIMEOUT and cannot
                // be changed through the setter.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            crBasal rpt = new crBasal();
            // The new report takes this component's Site.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null for every request, so no request-specific key is built.
            string key = null;
            return key;
        }
    }
}
