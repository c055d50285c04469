using System;

namespace Prineren.Library
{
    /// <summary>
    /// Base report
    /// </summary>
    public abstract class Report
    {
        /// <summary>
        /// Saves the specified report to the specified location.
        /// </summary>
        /// <param name="name">The report name.</param>
        /// <param name="fileName">The destination file.</param>
        public abstract void Save(string name, string fileName);

        /// <summary>
        /// Gets the name of the saved report.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        public abstract string FileName { get; }

        /// <summary>
        /// Gets the file extension of the saved report.
        /// </summary>
        /// <value>
        /// The file extension.
        /// </value>
        public abstract string Extension { get; }

        /// <summary>
        /// Opens the saved report.
        /// </summary>
        /// <exception cref="Exception">Showed when report hasn't been saved.</exception>
        public void Open()
        {
            // FileName is empty until Save has run, which is the case this check reports.
            if (!FileName.HasValue())
                throw new Exception(Resx.Prineren.Library.Report.xDocumentIsNotSaved);

            // The saved file is opened through the shell, using the program registered for its
            // extension.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = FileName });
        }

        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public string CompanyName { get; set; }
    }
}
