// Stand-in for the Stimulsoft.Report library: a report whose text template's
// {DataSource.Table.Column} fields are filled from the first row of that table
// and shown in a read-only viewer window.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Stimulsoft.Report.Design;

namespace Stimulsoft.Report
{
    public enum StiReportUnitType { Inches }

    public enum StiReportLanguageType { CSharp }

    public class StiReport : System.ComponentModel.Component
    {
        private string code = "";

        public Engine.StiEngineVersion EngineVersion { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public string ReportAlias { get; set; }
        public List<StiReportDataSource> ReportDataSources { get; } = new List<StiReportDataSource>();
        public string ReportGuid { get; set; }
        public string ReportName { get; set; }
        public string ReportSource { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public bool UseProgressInThread { get; set; }

        public void SetReportSource(string code)
        {
            this.code = code;
        }

        public void Show()
        {
            // Unlike Stimulsoft, whose Show renders the report before previewing it, this stub
            // renders nothing: it only fills the ReportSource text, using the first row of each
            // table and an empty string for any field it cannot resolve.
            string text = Regex.Replace(ReportSource ?? "", @"\{(\w+)\.(\w+)\.(\w+)\}", field =>
            {
                StiReportDataSource source = ReportDataSources.Find(s => s.Name == field.Groups[1].Value);
                DataSet data = source == null ? null : source.Item as DataSet;
                DataTable table = data == null ? null : data.Tables[field.Groups[2].Value];
                string column = field.Groups[3].Value;
                return table != null && table.Rows.Count > 0 && table.Columns.Contains(column)
                    ? Convert.ToString(table.Rows[0][column]) : "";
            });
            Form viewer = new Form { Text = ReportName + " - " + code, RightToLeft = RightToLeft.Yes, RightToLeftLayout = true, Width = 500, Height = 400 };
            viewer.Controls.Add(new TextBox
            {
                Name = "txtReport", Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical,
                Text = Regex.Replace(text, "\r?\n", "\r\n")
            });
            viewer.Show();
        }
    }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { EngineV2 }
}

namespace Stimulsoft.Report.Design
{
    public class StiReportDataSource
    {
        public StiReportDataSource(string name, object item)
        {
            Name = name;
            Item = item;
        }

        public string Name { get; set; }
        public object Item { get; set; }
    }
}
