// Stands in for the GenRap report engine: fills a .grs template's value parameters and writes the report as a text file.
// Template form (.grs, text/XML in cp1250 or ASCII): parameters declared one per line as <param name="X"/>, the report body
// inside <content>...</content> (the signature is inserted after <content>), e.g.
//   <report>
//   <param name="CplEntry"/>
//   <content>
//   ...
//   </content>
//   </report>
// View, Print, PrintOut and ExportToXLS write <template name>_<yyyyMMddHHmmssfff>.txt (UTF-8) into ExportOutFilePath when that
// folder exists, otherwise beside the template: the template text, each parameter with its value and the printer name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace genrap.engine
{
    public delegate void QuitHandler();

    public interface GenRapEngine
    {
        string DataSource { get; set; }
        string ReportFilePath { get; set; }
        string Language { get; set; }
        string ExportOutFilePath { get; set; }
        string PrinterDeviceName { get; set; }
        bool InProgress { get; }
        event QuitHandler Quit;
        int GetValueParametersCount();
        string GetValueParameterName(int i);
        void SetValueParameterValue(int i, string v);
        void View();
        void Print();
        void PrintOut();
        void ExportToXLS();
    }

    public class GenRapEngineImpl : GenRapEngine
    {
        string strReportFilePath;
        string strTemplate;
        List<string> oNames = new List<string>();
        List<string> oValues = new List<string>();

        public string DataSource { get; set; }
        public string Language { get; set; }
        public string ExportOutFilePath { get; set; }
        public string PrinterDeviceName { get; set; }
        public bool InProgress { get { return false; } }
        public event QuitHandler Quit;

        // ustawienie ścieżki wczytuje szablon i jego parametry
        public string ReportFilePath
        {
            get { return strReportFilePath; }
            set
            {
                strReportFilePath = value;
                strTemplate = File.ReadAllText(P(value), Ansi());
                oNames.Clear();
                oValues.Clear();
                foreach (Match m in Regex.Matches(strTemplate, "<param\\s+name\\s*=\\s*\"([^\"]*)\""))
                {
                    oNames.Add(m.Groups[1].Value);
                    oValues.Add("");
                }
            }
        }

        public int GetValueParametersCount() { return oNames.Count; }

        public string GetValueParameterName(int i) { return oNames[i]; }

        public void SetValueParameterValue(int i, string v) { oValues[i] = v ?? ""; }

        public void View() { Write("View", true); }

        public void Print() { Write("Print", true); }

        public void PrintOut() { Write("PrintOut", true); }

        public void ExportToXLS() { Write("ExportToXLS", false); }

        void Write(string strOperation, bool blnQuit)
        {
            try
            {
                if (strTemplate == null) throw new InvalidOperationException("No report template loaded");
                string strFile = P(strReportFilePath);
                string strDir = string.IsNullOrEmpty(ExportOutFilePath) || !Directory.Exists(P(ExportOutFilePath))
                    ? Path.GetDirectoryName(strFile) : P(ExportOutFilePath);
                string strName = Path.Combine(strDir, Path.GetFileNameWithoutExtension(strFile) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                string strOut = strName + ".txt";
                for (int n = 1; File.Exists(strOut); n++) strOut = strName + "_" + n + ".txt";

                StringBuilder sb = new StringBuilder();
                sb.Append("Raport: ").Append(strReportFilePath).Append("\r\n");
                sb.Append("Operacja: ").Append(strOperation).Append("\r\n");
                sb.Append("Drukarka: ").Append(PrinterDeviceName).Append("\r\n");
                sb.Append("Jezyk: ").Append(Language).Append("\r\n");
                sb.Append("Parametry:\r\n");
                for (int i = 0; i < oNames.Count; i++) sb.Append(oNames[i]).Append('=').Append(oValues[i]).Append("\r\n");
                sb.Append("Szablon:\r\n").Append(strTemplate);
                File.WriteAllText(strOut, sb.ToString(), new UTF8Encoding(false));
            }
            finally
            {
                // podgląd/wydruk "zamknięty": Quit po powrocie do pętli komunikatów; bez pętli (wydruk seryjny) program kończy się sam
                QuitHandler q = Quit;
                SynchronizationContext ctx = SynchronizationContext.Current;
                if (blnQuit && q != null && ctx != null) ctx.Post(delegate { q(); }, null);
            }
        }

        static Encoding Ansi()
        {
            try { return Encoding.GetEncoding(1250); } catch { return Encoding.Default; }
        }

        static string P(string p)
        {
            return Path.DirectorySeparatorChar == '/' && p != null ? p.Replace('\\', '/') : p;
        }
    }
}
