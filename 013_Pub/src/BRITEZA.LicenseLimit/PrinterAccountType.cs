/*
 * Reads the machine's printers through System.Drawing.Printing: the default printer's name, or
 * every installed printer's name as a list.
 */
using System.Collections.Generic;
using System.Drawing.Printing;

namespace BRITEZA.LicenseLimit
{
    /// <summary>The printers the machine has.</summary>
    public static class PrinterAccountType
    {
        /// <summary>The default printer's name ("" when there is none).</summary>
        public static string GetDefaultPrinter()
        {
            // A new PrinterSettings names the default printer; an InvalidPrinterException becomes
            // "" so callers need not catch it.
            try
            {
                return new PrinterSettings().PrinterName ?? "";
            }
            catch (InvalidPrinterException)
            {
                return "";
            }
        }

        /// <summary>
        /// An empty list when no printers are installed.
        /// </summary>
        public static List<string> GetInstalledPrinters()
        {
            List<string> list = new List<string>();
            foreach (string printer in PrinterSettings.InstalledPrinters)
                list.Add(printer);
            return list;
        }
    }
}
