// Stand-in for Crystal Reports' report engine (CrystalDecisions.CrystalReports.Engine), which
// cannot run here: the members the program calls. No .rpt file is read. A report keeps the name
// it was loaded under, its data table, its parameter values and its subreports, and ToText() is
// the one rendering of them as plain text, which the viewer shows and PrintToPrinter writes to a
// file in the folder named by PRINTFOLDER in SETTING.ini.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using CLINICAL_AYURVEDA.CLASS;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        static int printed;
        string name = "";
        DataTable table;

        public ReportDocument()
        {
            ReportDefinition = new ReportDefinition();
            DataDefinition = new DataDefinition();
            Subreports = new Subreports();
            PrintOptions = new PrintOptions();
        }

        public ReportDefinition ReportDefinition { get; private set; }
        public DataDefinition DataDefinition { get; private set; }
        public Subreports Subreports { get; private set; }
        public PrintOptions PrintOptions { get; private set; }

        public void Load(string filename)
        {
            name = filename.Substring(filename.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }

        public void SetDataSource(DataTable dataTable)
        {
            table = dataTable;
        }

        public void SetParameterValue(string name, object val)
        {
            ParameterFieldDefinition field = DataDefinition.ParameterFields.Find(p => p.Name == name);
            if (field == null)
            {
                field = new ParameterFieldDefinition { Name = name };
                DataDefinition.ParameterFields.Add(field);
            }
            field.Value = val;
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            string folder = Path.GetFullPath(new IniFile(@"C:\CLINICALAYURVEDAREPORTS\SETTING.ini").IniReadValue("SP", "PRINTFOLDER"));
            Directory.CreateDirectory(folder);
            string file = Path.GetFileNameWithoutExtension(name) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + (++printed) + ".txt";
            File.WriteAllText(Path.Combine(folder, file), ToText());
        }

        public void Close()
        {
            // Nothing is held open: no report file was read.
        }

        /// <summary>The report as plain text: name, parameters, the table's columns and rows, subreports.</summary>
        public string ToText()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("REPORT " + name);
            Append(sb);
            return sb.ToString();
        }

        void Append(StringBuilder sb)
        {
            foreach (ParameterFieldDefinition p in DataDefinition.ParameterFields)
            {
                sb.AppendLine("PARAMETER " + p.Name + " = " + p.Value);
            }
            if (table != null)
            {
                sb.AppendLine(("TABLE " + table.TableName).Trim() + " (" + table.Rows.Count + " rows)");
                List<string> columns = new List<string>();
                foreach (DataColumn c in table.Columns)
                {
                    columns.Add(c.ColumnName);
                }
                sb.AppendLine(string.Join(" | ", columns));
                foreach (DataRow r in table.Rows)
                {
                    sb.AppendLine(string.Join(" | ", r.ItemArray));
                }
            }
            for (int i = 0; i < Subreports.Count; i++)
            {
                sb.AppendLine("SUBREPORT " + i);
                Subreports[i].Append(sb);
            }
        }
    }

    /// <summary>Base of the typed report classes; its resource names are overridden there.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    /// <summary>A report's subreports in .rpt order; with no .rpt read, index i is made when first asked for.</summary>
    public class Subreports
    {
        readonly List<ReportDocument> list = new List<ReportDocument>();

        public int Count { get { return list.Count; } }

        public ReportDocument this[int index]
        {
            get
            {
                while (list.Count <= index)
                {
                    list.Add(new ReportDocument());
                }
                return list[index];
            }
        }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }

    /// <summary>The layout's sections; with no .rpt read there are none.</summary>
    public class ReportDefinition
    {
        public readonly List<Section> Sections = new List<Section>();
    }

    public class Section
    {
    }

    /// <summary>The parameters, in the order they were first set.</summary>
    public class DataDefinition
    {
        public readonly List<ParameterFieldDefinition> ParameterFields = new List<ParameterFieldDefinition>();
    }

    public class ParameterFieldDefinition : IParameterField
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
