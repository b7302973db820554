/*
 * Turns a transaction into a Crystal Reports document and prints, previews, exports, emails or
 * faxes it. DesignFileName maps each print type to its XML layout file, and PrintDialog loads that
 * layout into the options dialog and saves any edits back to the same file. Print takes that
 * dialog, checks feature licences and email settings, builds the report form that matches the
 * type, then branches on the method the dialog holds. The waiting indicator is switched on while
 * the report is built, and switched off before any modal window and on every exit after that.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CyneVex;
using NSCommon;

namespace SyreVan
{
    internal static class clPrintReceipt
    {
        /// <summary>
        /// Each value picks its own layout file in DesignFileName and its own report form in Print.
        /// </summary>
        public enum PrintType { Sales, Store, Receipt, Transaction };

        public static string DesignFileName(PrintType PrintType)
        {
            // A value outside the four named ones leaves this empty, so an empty path is returned.
            string designFile = "";
            if (PrintType == PrintType.Sales)
                designFile = PrintDesign.GetFullPath("SalesPrintDesign.xml");
            else if (PrintType == PrintType.Store)
                designFile = PrintDesign.GetFullPath("SalesStorePrintDesign.xml");
            else if (PrintType == PrintType.Receipt)
                designFile = PrintDesign.GetFullPath("ReceiptPrintDesign.xml");
            else if (PrintType == PrintType.Transaction)
                designFile = PrintDesign.GetFullPath("TransactionPrintDesign.xml");
            return designFile;
        }

        public static fPrintDialog PrintDialog(PrintType PrintType, bool show)
        {
            string designFile = DesignFileName(PrintType);
            // Offers every output method listed here, with Print and the Designated range
            // preselected in the dialog.
            PrintMethods printMethod = PrintMethods.Print | PrintMethods.Preview | PrintMethods.ExportPdf | PrintMethods.ExportXls | PrintMethods.ExportDoc | PrintMethods.EmailPdf | PrintMethods.EmailXls | PrintMethods.EmailDoc | PrintMethods.FaxPdf;
            PrintRange2 defaultPrintRange = PrintRange2.Designated;
            PrintDesign design = new PrintDesign();
            design.Load(designFile);
            fPrintDialog dialog = new fPrintDialog(printMethod, defaultPrintRange, true, PrintMethods.Print, PrintRange2.Designated, design);
            if (show)
            {
                // A cancelled dialog yields null, and Print turns a null dialog into false. The
                // layout is saved only after OK, so edits made in a cancelled dialog are lost.
                // When show is false, the caller gets the dialog with its loaded layout and no
                // user input.
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return null;
                dialog.PrintDesign.Save(designFile);
            }
            return dialog;
        }

        public static bool Print(fPrintDialog dialog, PrintType PrintType, clTransaction transaction, List<string> printers, int count)
        {
            // Same as the full overload, with no buy/sell data passed to the sales form.
            return Print(dialog, PrintType, transaction, printers, count, null);
        }
        public static bool Print(fPrintDialog dialog, PrintType PrintType, clTransaction transaction, List<string> printers, int count, ccBuySell buySell)
        {
            if (dialog == null)
                return false;

            CrystalDecisions.Shared.ExportOptions exportOptions = new CrystalDecisions.Shared.ExportOptions();
            string extention = "";

            // Print and Preview fall to default, which leaves the format unset and the extension
            // empty. Those two values are only used by the email, export and fax branches.
            switch (dialog.PrintMethod)
            {
                case PrintMethods.ExportPdf:
                case PrintMethods.FaxPdf:
                case PrintMethods.EmailPdf:
                    exportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                    extention = "pdf";
                    break;
                case PrintMethods.ExportXls:
                case PrintMethods.EmailXls:
                    exportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.Excel;
                    extention = "xls";
                    break;
                case PrintMethods.ExportDoc:
                case PrintMethods.EmailDoc:
                    exportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.WordForWindows;
                    extention = "doc";
                    break;
                default:
                    break;
            }
            bool email = dialog.PrintMethod == PrintMethods.EmailDoc || dialog.PrintMethod == PrintMethods.EmailPdf ||
                        dialog.PrintMethod == PrintMethods.EmailXls;
            bool export = dialog.PrintMethod == PrintMethods.ExportDoc || dialog.PrintMethod == PrintMethods.ExportPdf ||
                        dialog.PrintMethod == PrintMethods.ExportXls;
            bool fax = dialog.PrintMethod == PrintMethods.FaxPdf;

            // A missing email or fax feature makes the call return false with no message from this
            // method.
            if (email && !clFeatureManagerFactory.Instance.HasFeature(Features.Email))
                return false;
            if (export)
                clFeatureManagerFactory.Instance.HasFeature(Features.Export);
            if (fax && !clFeatureManagerFactory.Instance.HasFeature(Features.Fax))
                return false;

            // With no email server set, the user is sent to the Email tab of the settings form,
            // shown modally. The check runs again after it closes, and the call stops if the
            // server is still empty.
            if (email && String.IsNullOrEmpty(clAppSettings.AppSettings.EmailServer))
            {
                NSMessageBox.Show("باید ابتدا تنظیمات ایمیل را انجام دهید.");
                Form frm = fSettings.Instance(SettingsTab.Email);
                frm.Close();
                frm.ShowDialog();
                if (string.IsNullOrEmpty(clAppSettings.AppSettings.EmailServer))
                    return false;
            }
            string fileName = clEnumNames.Name(transaction.TransactionSubType);

            // This check comes before the waiting indicator is switched on, so this early exit has
            // nothing to reset.
            if (!transaction.CanView())
                return false;

            clNotifications.Instance.Waiting(true);

            Form frmReport = null;
            CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer = null;
            CrystalDecisions.CrystalReports.Engine.ReportClass report = null;

            // The layout's printer is the first entry of the printer list when one is given,
            // otherwise the printer picked in the dialog.
            dialog.PrintDesign.PrinterName = (printers != null && printers.Count > 0) ? printers[0] : dialog.printDialog1.PrinterSettings.PrinterName;
            if (PrintType == PrintType.Sales || PrintType == PrintType.Store)
            {
                // The interest rate reaches the form only when PrintInterest is set, otherwise 0.
                // The first flag is true only for a Sales print of a transaction that is not
                // IsPre. The second flag is true only for Store.
                fSaleReceiptPrint frm = fSaleReceiptPrint.PrintSales(transaction as clTransactionSale, dialog, dialog.PrintDesign, clAppSettings.AppSettings.PrintInterest ? clAppUserSettings.UserSettings.InterestRate : 0,
                    PrintType == PrintType.Sales && !transaction.IsPre, PrintType == PrintType.Store, buySell);
                frmReport = frm;
                reportViewer = frm.crystalReportViewer1;
                report = frm.salesReceipt1;
            }
            else if (PrintType == PrintType.Receipt)
            {
                fReceiptPrint frm = fReceiptPrint.PrintReceipt(transaction, dialog, dialog.PrintDesign, clAppSettings.AppSettings.PrintInterest ? clAppUserSettings.UserSettings.InterestRate : 0);
                frmReport = frm;
                reportViewer = frm.crystalReportViewer1;
                report = frm.receipt1;
            }
            else if (PrintType == PrintType.Transaction)
            {
                // Transaction prints always pass a rate of 0, whatever PrintInterest says.
                fReceiptPrint frm = fReceiptPrint.PrintTransaction(transaction, dialog, dialog.PrintDesign, 0);
                frmReport = frm;
                reportViewer = frm.crystalReportViewer1;
                report = frm.receipt1;
            }

            // The preview form is shown modelessly, so the method returns true while it is still
            // open.
            if (dialog.PrintMethod == PrintMethods.Preview)
            {
                reportViewer.ShowExportButton = clFeatureManagerFactory.Instance.HasFeature(Features.Export, false);
                clNotifications.Instance.Waiting(false);
                frmReport.Show();
            }
            else if (dialog.PrintMethod == PrintMethods.Print)
            {
                if (printers != null && printers.Count > 0)
                {
                    // Each listed printer gets exactly one copy. count is used only in the else
                    // branch, when no list is given. A failure on one printer shows a message
                    // naming it and the loop goes on to the next.
                    foreach (string prt in printers)
                    {
                        try
                        {
                            report.PrintOptions.PrinterName = prt;
                            report.PrintToPrinter(1, false, 0, 0);
                        }
                        catch (Exception x)
                        {
                            NSMessageBox.Show("خطا در هنگام چاپ بر روی " + prt + "\r\nمطمئن شوید که چاپگر به کامپیوتر یا شبکه وصل است و به درستی نصب شده است\r\n" + x.Message, "خطا");
                        }
                    }
                }
                else
                {
                    try
                    {
                        // A failure to set the printer name is swallowed, and printing still goes
                        // ahead with count copies.
                        report.PrintOptions.PrinterName = dialog.printDialog1.PrinterSettings.PrinterName;
                    }
                    catch { }
                    report.PrintToPrinter(count, false, 0, 0);
                }
                clNotifications.Instance.Waiting(false);
            }
            else if (email)
            {
                Stream stream = null;
                try
                {
                    // The report is exported to a memory stream in the format chosen above and
                    // handed to the email form as an attachment.
                    stream = report.ExportToStream(exportOptions.ExportFormatType);
                }
                catch (Exception)
                {
                    clNotifications.Instance.Waiting(false);
                    NSMessageBox.Show("خطا در تهیه فایل ضمیمه", "خطا");
                    return false;
                }
                clNotifications.Instance.Waiting(false);
                fEmail frmEmail = new fEmail(transaction.ToString(), transaction.ToString(),
                        fileName + transaction.ExternalDocNo + "." + extention, stream, transaction.Person);
                frmEmail.ShowDialog();
            }
            else if (export || fax) //Export and Fax
            {
                clNotifications.Instance.Waiting(false);
                // The indicator is off while the file dialog is open. A null result means the user
                // cancelled and the call returns false. Otherwise fileName now holds the full
                // chosen path, which the disk options, the open step and the fax form all use.
                if ((fileName = NSPrint2.GetFileName(dialog, fileName + transaction.ExternalDocNo + "." + extention, export)) == null)
                    return false;

                clNotifications.Instance.Waiting(true);

                exportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                CrystalDecisions.Shared.DiskFileDestinationOptions oDisk;
                oDisk = CrystalDecisions.Shared.ExportOptions.CreateDiskFileDestinationOptions();
                oDisk.DiskFileName = fileName;
                exportOptions.ExportDestinationOptions = oDisk;

                // The export feature is checked again here, before anything is written to disk.
                if (export && !clFeatureManagerFactory.Instance.HasFeature(Features.Export))
                {
                    clNotifications.Instance.Waiting(false);
                    return false;
                }

                try
                {
                    report.Export(exportOptions);
                }
                catch (Exception)
                {
                    clNotifications.Instance.Waiting(false);
                    NSMessageBox.Show("خطا در ضبط فایل", "خطا");
                    return false;
                }
                if (export)
                {
                    clNotifications.Instance.Waiting(false);
                    // After a successful export the user is asked whether to open the file. On
                    // yes, the saved path is passed to NSCCommon.RunCMD.
                    if (NSMessageBox.Show("فایل با موفقیت ضبط شد. آیا فایل باز شود؟", "پیغام", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        string str;
                        NSCommon.NSCCommon.RunCMD(fileName, "", true, "", System.Diagnostics.ProcessWindowStyle.Normal, out str);
                    }
                }
                else if (fax)
                {
                    clNotifications.Instance.Waiting(false);
                    fSendFax fx = new fSendFax(transaction.Person, fileName);
                    // For fax, the result depends on the fax dialog: OK gives true and anything
                    // else gives false. The email path returns true however its dialog is closed.
                    return fx.ShowDialog() == System.Windows.Forms.DialogResult.OK;
                }
            }
            // Reached after preview, print, email and export, and it also resets the indicator on
            // those paths.
            clNotifications.Instance.Waiting(false);
            return true;
        }
    }
}
