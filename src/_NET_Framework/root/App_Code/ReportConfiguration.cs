/*
 * Stores a report's file and folder, plus a map for each report file from data source name to
 * connection; RegisterDataSource creates that inner map on first use.
 */
using System.Collections.Generic;

namespace PROJETO
{
    public class ReportConfiguration
    {
        public string ReportFile;
        public string ReportFolder;
        public Dictionary<string, Dictionary<string, string>> DataSources = new Dictionary<string, Dictionary<string, string>>();

        public ReportConfiguration(string reportFile, string reportFolder)
        {
            ReportFile = reportFile;
            ReportFolder = reportFolder;
        }

        public void RegisterDataSource(string reportFile, string dataSource, string connection)
        {
            if (!DataSources.ContainsKey(reportFile))
            {
                DataSources[reportFile] = new Dictionary<string, string>();
            }
            // Add throws when the same data source name is registered twice for one report file.
            DataSources[reportFile].Add(dataSource, connection);
        }
    }
}
