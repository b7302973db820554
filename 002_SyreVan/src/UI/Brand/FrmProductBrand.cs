/*
 * Shows product brands in a grid and lets the user add, edit, delete, filter, pick and print them.
 * RefreshData loads brands from ProductBrandsRepository, filtered by the name box, into a sortable
 * grid, and every action that can change what is shown calls it again afterwards. When the form is
 * opened with enableSelect true, the select button copies the chosen row into the static
 * ProductBrand property, and the constructor clears that property first. Printing opens a print
 * dialog and saves its settings back to PrintDesign.xml. The grid is then rendered as a report
 * that is printed, previewed, emailed or exported to a disk file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SyreVan.classes;
using SyreVan.Repositories;
using SyreVan.Model;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CyneVex;
using XPExplorerBar;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using NSCommon;
using System.Diagnostics;

namespace SyreVan.UI.Brand
{
    public partial class FrmProductBrand : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance of the form; it stays null until a row is
        /// picked with the select button.
        /// </summary>
        private static ProductBrands _productBrand;
        /// <summary>
        /// Read only in FrmProductBrand_Load, where false disables the select button.
        /// </summary>
        readonly bool _enableSelect = false;
        public static ProductBrands ProductBrand
        {
            get
            {
                return _productBrand;
            }
        }

        public FrmProductBrand(bool enableSelect)
        {
            _enableSelect = enableSelect;
            // Clearing here means a brand picked in an earlier instance does not survive into this
            // one.
            _productBrand = null;

            InitializeComponent();
        }


        /// <summary>
        /// The column names must match the ProductBrands properties the grid builds its columns
        /// from. This has to run after each rebind, because rebinding rebuilds the columns.
        /// </summary>
        void SetGridViewColumnHeaderText()
        {
            dgvBrands.Columns["Id"].HeaderText = "کد";
            dgvBrands.Columns["Name"].HeaderText = "نام";
            dgvBrands.Columns["Description"].HeaderText = "توضیحات";
        }

        void RefreshData(string name)
        {
            // A new list is bound on every call; the name text goes to the repository as the
            // filter, and an empty box is passed as an empty string.
            dgvBrands.DataSource = new SortableBindingList<ProductBrands>(ProductBrandsRepository.GetAllProductBrands(name));
            SetGridViewColumnHeaderText();
            dgvBrands.Refresh();
            // Sorts ascending on the first column after each reload.
            dgvBrands.Sort(dgvBrands.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            // Set again after every rebind because the rebuilt columns come back with their
            // default sort mode.
            foreach (DataGridViewColumn c in dgvBrands.Columns) c.SortMode = DataGridViewColumnSortMode.Automatic;

        }

        void Wait()
        {
        }

        void UnWait()
        {
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cRefresh_Click(object sender, EventArgs e)
        {
            RefreshData(cName.Text);
        }

        /// <summary>
        /// انتخاب برند
        /// </summary>
        private void cSelect_Click(object sender, EventArgs e)
        {
            // MultiSelect is off in the designer, so at most one row can be selected. The button's
            // DialogResult still closes a modal form with OK when nothing is selected, and
            // ProductBrand then stays null.
            if (dgvBrands.SelectedRows.Count == 0)
            {
                MessageBox.Show("لطفا یک ردیف را انتخاب فرمایید");
            }
            else
            {
                // The Id cell is unboxed straight to int and Name is read with ToString, so a null
                // Name throws. Description goes through Convert.ToString, which turns null into an
                // empty string.
                _productBrand = new ProductBrands {
                                                      Id = (int)dgvBrands.SelectedRows[0].Cells["Id"].Value,
                                                      Name = dgvBrands.SelectedRows[0].Cells["Name"].Value.ToString(),
                                                      Description = Convert.ToString(dgvBrands.SelectedRows[0].Cells["Description"].Value)
                                                  };
            }
        }

        /// <summary>
        /// حذف یک برند
        /// </summary>
        private void cDelete_Click(object sender, EventArgs e)
        {
            if (dgvBrands.SelectedRows.Count == 0)
            {
                NSMessageBox.Show("ابتدا باید یک سطر را انتخاب کنید!", "خطا");
                // Returns focus to the grid so the user can pick a row at once.
                dgvBrands.Select();
                return;
            }
            // Answering No leaves both the data and the grid untouched.
            if (NSMessageBox.Show("آیا نسبت به حذف این برند اطمینان دارید؟", "پرسش", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                // Cells[0] is the Id column by index; the user dragging columns changes only their
                // display order.
                int brandId = (int)dgvBrands.SelectedRows[0].Cells[0].Value;
                ProductBrandsRepository.DeleteProductBrand(brandId);
            }
            catch
            {
                // Any repository error is reduced to this message, and the grid is still reloaded
                // below.
                NSMessageBox.Show("سیستم حین حذف برند با خطا مواجه گردید", "خطا");
            }

            RefreshData(cName.Text);
        }

        /// <summary>
        /// اضافه کردن یک برند جدید
        /// </summary>
        private void cNew_Click(object sender, EventArgs e)
        {
            FrmAddProductBrand frm = new FrmAddProductBrand();
            // The grid reloads after the modal form closes, whether or not a brand was saved.
            frm.ShowDialog();
            RefreshData(cName.Text);
        }

        /// <summary>
        /// ویرایش یک برند 
        /// </summary>
        private void cEdit_Click(object sender, EventArgs e)
        {
            if (dgvBrands.SelectedRows.Count == 0)
            {
                NSMessageBox.Show("ابتدا باید یک سطر را انتخاب کنید!", "خطا");
                dgvBrands.Select();
                return;
            }
            // The edit form receives only the id, not the row's values.
            int brandId = (int)dgvBrands.SelectedRows[0].Cells[0].Value;
            FrmEditProductBrand frm = new FrmEditProductBrand(brandId);
            frm.ShowDialog();
            RefreshData(cName.Text);
        }

        private void FrmProductBrand_Load(object sender, EventArgs e)
        {
            // With selection off, the user can manage brands but cannot close the form with OK
            // through this button.
            if (_enableSelect == false) cSelect.Enabled = false;
            RefreshData(cName.Text);
            // Widths are set after RefreshData because the columns exist only once the grid is
            // bound.
            dgvBrands.Columns["Id"].Width = 50;
            dgvBrands.Columns["Name"].Width = 200;
            dgvBrands.Columns["Description"].Width = 200;
        }

        private void cClear_Click(object sender, EventArgs e)
        {
            // Clearing the box and reloading shows all brands again, the same as applying an empty
            // filter.
            cName.Text = "";
            RefreshData(cName.Text);
        }

        private void cApplyFilter_Click(object sender, EventArgs e)
        {
            RefreshData(cName.Text);
        }

        private void cPrint_Click(object sender, EventArgs e)
        {
            // Both variables name the same grid: one is passed to the dialog, the other to
            // PrintGrid.
            var dgv = dgvBrands;
            var WPDgb = dgvBrands;
            string title = "برندها";

            // These flags set which output methods the print dialog offers.
            var PrintMethods = CyneVex.PrintMethods.Print | CyneVex.PrintMethods.Preview |
                               CyneVex.PrintMethods.SaveAsPDF | CyneVex.PrintMethods.SaveAsExcel | CyneVex.PrintMethods.SaveAsWord |
                               CyneVex.PrintMethods.Email | CyneVex.PrintMethods.Excel | CyneVex.PrintMethods.Word |
                               CyneVex.PrintMethods.SaveAsPdfAndOpen;
            var AvailablePrintRanges = CyneVex.PrintRange2.CurrentPage | CyneVex.PrintRange2.Selection | CyneVex.PrintRange2.AllPages | CyneVex.PrintRange2.OnlySelectedRows;

            PrintDesign PD = new PrintDesign();
            PD.Load(PrintDesign.GetFullPath("PrintDesign.xml"));
            // The dialog opens with Print and CurrentPage selected, and it edits the loaded
            // design.
            fPrintDialog f = new fPrintDialog(PrintMethods, AvailablePrintRanges, true, CyneVex.PrintMethods.Print, CyneVex.PrintRange2.CurrentPage, PD, dgv);
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            // Saved only after OK, so the layout edited in the dialog is loaded again on the next
            // print.
            f.PrintDesign.Save(PrintDesign.GetFullPath("PrintDesign.xml"));
            if (f.PrintMethod == CyneVex.PrintMethods.Print || f.PrintMethod == CyneVex.PrintMethods.Preview)
            {
                Wait();
                var p = NSPrint2.PrintGrid(f, WPDgb, GlobalVars.BGColors.GridviewHeader, title, clCompany.CurrentCompany.companyName, "چاپ در: " + GlobalVars.ConvertDateTimeReverse(DateTime.Now), "", "", "", "", AccountantPartnerInfo.CurrentPartnerInfo.ReportFooter);
                UnWait();
                if (f.PrintMethod == CyneVex.PrintMethods.Preview)
                {
                    // The preview's export button appears only when the Export feature is
                    // available.
                    p.crystalReportViewer1.ShowExportButton = clFeatureManagerFactory.Instance.HasFeature(Features.Export, false);
                    p.Show();
                }
                else
                    p.crystalReportViewer1.PrintReport();
            }
            else if (f.PrintMethod == CyneVex.PrintMethods.Excel || f.PrintMethod == CyneVex.PrintMethods.Email || f.PrintMethod == CyneVex.PrintMethods.Word)
            {
                // The file is named after the title. For example, Excel gets the "xls" extension
                // and the attachment is named title + ".xls".
                string fileName = title;
                Wait();
                var p = NSPrint2.PrintGrid(f, WPDgb, GlobalVars.BGColors.GridviewHeader, title, clCompany.CurrentCompany.companyName, "چاپ در: " + GlobalVars.ConvertDateTimeReverse(DateTime.Now), "", "", "", "", AccountantPartnerInfo.CurrentPartnerInfo.ReportFooter);
                CrystalDecisions.Shared.ExportOptions CrExportOptions = new CrystalDecisions.Shared.ExportOptions();
                string ext = "";
                switch (f.PrintMethod)
                {
                    case PrintMethods.SaveAsPDF:
                    case PrintMethods.Email:
                        CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                        ext = "pdf";
                        break;
                    case PrintMethods.SaveAsExcel:
                    case PrintMethods.Excel:
                        CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.Excel;
                        ext = "xls";
                        break;
                    case PrintMethods.SaveAsWord:
                    case PrintMethods.Word:
                        CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.WordForWindows;
                        ext = "doc";
                        break;
                }
                fileName += "." + ext;

                Application.DoEvents();
                // An email server must be configured first. The email settings tab is shown, and
                // if the server is still empty afterwards, nothing is sent.
                if (String.IsNullOrEmpty(clAppSettings.AppSettings.EmailServer))
                {
                    UnWait();
                    CyneVex.NSMessageBox.Show("باید ابتدا تنظیمات ایمیل را انجام دهید.");
                    Form fSetting = fSettings.Instance(SettingsTab.Email);
                    fSetting.Close();
                    fSetting.ShowDialog();
                    if (String.IsNullOrEmpty(clAppSettings.AppSettings.EmailServer))
                        return;
                }
                Stream mStrem = null;
                Application.DoEvents();
                try
                {
                    // The report is exported to an in-memory stream, and that stream becomes the
                    // email attachment under fileName.
                    mStrem = p.NSPrintCR1.ExportToStream(CrExportOptions.ExportFormatType);
                }
                catch (Exception)
                {
                    UnWait();
                    NSMessageBox.Show("خطا در ایجاد گزارش", "خطا");
                    return;
                }
                UnWait();
                fEmail f1 = new fEmail("برند", "", fileName, mStrem, null);
                f1.ShowDialog();
            }
            else
            {
                // The third argument is false only for SaveAsPdfAndOpen; a null name ends the
                // handler before any report is built.
                string fileName = CyneVex.NSPrint2.GetFileName(f, "برند", f.PrintMethod != PrintMethods.SaveAsPdfAndOpen);
                if (fileName == null)
                    return;
                // Plain saving to disk needs the Export feature, but SaveAsPdfAndOpen skips this
                // check.
                if (f.PrintMethod != CyneVex.PrintMethods.SaveAsPdfAndOpen &&
                    !clFeatureManagerFactory.Instance.HasFeature(Features.Export, true))
                    return;
                Wait();
                var p = NSPrint2.PrintGrid(f, WPDgb, GlobalVars.BGColors.GridviewHeader, title, clCompany.CurrentCompany.companyName, "چاپ در: " + GlobalVars.ConvertDateTimeReverse(DateTime.Now), "", "", "", "", AccountantPartnerInfo.CurrentPartnerInfo.ReportFooter);
                CrystalDecisions.Shared.ExportOptions CrExportOptions = new CrystalDecisions.Shared.ExportOptions();
                switch (f.PrintMethod)
                {
                    case PrintMethods.SaveAsPDF:
                    case PrintMethods.Email:
                    case PrintMethods.SaveAsPdfAndOpen:
                        CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                        break;
                    case PrintMethods.SaveAsExcel:
                    case PrintMethods.Excel:
                        CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.Excel;
                        break;
                    case PrintMethods.SaveAsWord:
                    case PrintMethods.Word:
                        CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.WordForWindows;
                        break;
                }
                // Unlike the email branch, this one writes the report to the path returned by
                // GetFileName.
                CrExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                var CrDiskFileDestinationOptions = CrystalDecisions.Shared.ExportOptions.CreateDiskFileDestinationOptions();
                CrDiskFileDestinationOptions.DiskFileName = fileName;
                CrExportOptions.ExportDestinationOptions = CrDiskFileDestinationOptions;
                Application.DoEvents();
                try
                {
                    p.NSPrintCR1.Export(CrExportOptions);
                }
                catch
                {
                    UnWait();
                    NSMessageBox.Show("خطا در ضبط فایل", "خطا");
                    return;
                }
                UnWait();
                if (f.PrintMethod != CyneVex.PrintMethods.SaveAsPdfAndOpen)
                {
                    // The file opens only if the user agrees.
                    if (CyneVex.NSMessageBox.Show("گزارش با موفقیت ضبط شد. آیا فایل باز شود؟", "پیغام", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string output;
                        NSCommon.NSCCommon.RunCMD(fileName, "", true, "", ProcessWindowStyle.Normal, out output);
                    }
                }
                else
                {
                    // For SaveAsPdfAndOpen, the saved file is passed to fSendFax instead of the
                    // open prompt.
                    fSendFax f1 = new fSendFax(null, fileName);
                    f1.ShowDialog();
                }
            }
        }
    }
}
