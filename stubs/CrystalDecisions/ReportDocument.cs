// Stand-in for SAP Crystal Reports (CrystalDecisions.CrystalReports.Engine.ReportDocument): it cannot render; Load only checks that the report file exists.
using System.IO;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        /// <summary>Throws FileNotFoundException when the report file is missing.</summary>
        public void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new FileNotFoundException("Report file not found: " + filename, filename);
        }
    }
}
