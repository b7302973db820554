/*
 * Starts the desktop application. It sets Persian text for the DevExpress grid, editor and
 * print-preview controls and for message boxes, and installs global error handlers. It gives the
 * current Windows user full control of the program folder and its contents, and closes the year
 * when clNewYear asks for it. It then either hands off to a pending upgrade or builds the main
 * form and runs it. Pending product quantities are sent to the website while the main form's
 * message loop runs.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraPrinting.Localization;
using System;
using System.Linq;
using System.Security.AccessControl;
using System.Windows.Forms;
using SyreVan.Model;
using SyreVan.Repositories;
using SyreVan.SyncWebSite.API;
using SyreVan.SyncWebSite.Models;
using IO=System.IO;
using CyneVex;
using NSCommon;
using System.Net;
using SyreVan.Model.WebSite;
using PersianPreviewLocalizer;

namespace SyreVan
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The localizers are set before any DevExpress control exists, so every grid, editor
            // and preview built later uses the Persian strings.
            GridLocalizer.Active = new PersianGridLocalizer();
            Localizer.Active = new PersianEditorsLocalizer();
            PreviewLocalizer.Active = new PersianPreviewLocalizer.PersianPreviewLocalizer();

            // Outside a host whose name ends in vshost.exe, UI-thread exceptions go to the
            // ThreadException handler instead of ending the process. WinForms requires this call
            // to come before any window is created.
            if (!AppDomain.CurrentDomain.FriendlyName.EndsWith("vshost.exe"))
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            GlobalVars.IsDev = false;

            if (!AppDomain.CurrentDomain.FriendlyName.EndsWith("vshost.exe"))
            {
                Application.ThreadException += Form1_UIThreadException;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            }

            // An exception from here on, including an access-control failure, reaches the catch
            // below, and Main then ends without opening the main form.
            try
            {
                // Windows only: elsewhere the account can't be mapped.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    string id = Environment.UserDomainName + @"\" + Environment.UserName;
                    // This rule has no inheritance flags, so it covers only the program folder
                    // itself.
                    FileSystemAccessRule rule = new FileSystemAccessRule(id, FileSystemRights.FullControl, AccessControlType.Allow);

                    //حساب نصبه کاربر که برنامه رو اجرا میکنه دسترسی داشته باشه بر
                    DirectorySecurity securityX = IO.Directory.GetAccessControl(IO.Path.GetDirectoryName(Application.ExecutablePath));
                    securityX.SetAccessRule(rule);
                    // The rule is added to the program folder's own list. This is done before any
                    // upgrade files are copied into the folder.
                    IO.Directory.SetAccessControl(IO.Path.GetDirectoryName(Application.ExecutablePath), securityX);

                    // Container and object inheritance with InheritOnly makes this rule apply to
                    // every subfolder and file below the folder but not to the folder itself.
                    // Together with rule, this gives the user the whole tree.
                    FileSystemAccessRule ruleZ = new FileSystemAccessRule(id, FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly, AccessControlType.Allow);

                    DirectorySecurity securityZ = IO.Directory.GetAccessControl(IO.Path.GetDirectoryName(Application.ExecutablePath));
                    // SetAccessRule replaces the user's existing allow entry rather than adding
                    // another, so applying rule again does not duplicate it.
                    securityZ.SetAccessRule(rule);
                    securityZ.AddAccessRule(ruleZ);
                    IO.Directory.SetAccessControl(IO.Path.GetDirectoryName(Application.ExecutablePath), securityZ);
                }

                NSMessageBox.trans = GlobalVars.Translator;
                NSMessageBoxForm.SetTranslations("تایید", "انصراف", "بلی", "خیر", "خروج", "نادیده بگیر", "تلاش مجدد");
                NSTranslator.SetInputLang(NSLanguages.Persian);  
                NSCCommon.Language = NSCommon.NSCCommon.Languages.Persian;

                // When ShouldCloseYear is true, the wait thread is started and the year is closed
                // on this thread before any form is built.
                if (clNewYear.Instance.ShouldCloseYear)
                {
                    fMain.StartWaitApplicationThread();
                    clNewYear.Instance.CloseYear();
                }

                // اجرای آپدیت هسته
                if (CheckForUpgrades())
                    return;

                // This is reached only when no upgrader was launched, so UpgradeAccountant.exe can
                // be replaced at this point.
                UpgradeUpdateAccountant();

                fMain mainForm = new fMain();
                // If the form reports Closing right after construction, Main returns with no
                // message loop and no website sync.
                if (mainForm.Closing) return;

                // The connection and the user are known after the login.
                CheckWebSiteQuantity();

                // This blocks until the main form closes. Continuations of the unawaited website
                // sync run as messages on this loop.
                Application.Run( mainForm );

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "خطا");
            }
        }


        /// <summary>
        /// Sends the pending product quantities to the website, removing each one once it is accepted;
        /// stops at the first rejected update
        /// </summary>
        private static async void CheckWebSiteQuantity()
        {
            var settingRepository = new SettingRepository();
            var settingSyncWebSiteEnabled = settingRepository.GetByName("SyncWebSite_Enabled");

            // if synchronization is enabled
            if (settingSyncWebSiteEnabled != null && Convert.ToBoolean(settingSyncWebSiteEnabled.Value))
            {
                var settingToken = settingRepository.GetByName("SyncWebSite_Token");

                // With an empty or whitespace token nothing is sent, and the stored rows wait for
                // a later start.
                if (!string.IsNullOrWhiteSpace(settingToken.Value))
                {
                    var api = new JalvatecApi();

                    try
                    {
                        // Each row is posted and awaited before the next one, so at most one
                        // request is in flight at a time.
                        var all = WebSiteQuantityRepository.GetAll();

                        if(all.Any())
                            foreach (WebSiteQuantity product in all)
                            {
                                var webSiteProduct = WebSiteProductRepository.GetByProductId(product.ProductId);

                                var productUpdateQty = new ProductUpdateQtyModel();
                                // The website's product id comes from WebSiteBarcode. A
                                // non-numeric barcode or a missing website product throws, and the
                                // empty catch then ends the loop, leaving that row and every later
                                // one stored.
                                productUpdateQty.ProductId = Convert.ToInt32(webSiteProduct.WebSiteBarcode);
                                productUpdateQty.Token = settingToken.Value;
                                // If Quantity holds a fraction, the cast truncates toward zero;
                                // for example, 4.7 is sent as 4.
                                productUpdateQty.Qty = (int)product.Quantity;

                                var response = await api.PostAsync<ProductUpdateQtyModel, AppResponse>("AccountingProduct/UpdateQty", productUpdateQty);

                                if(response != null && response.StatusCode == HttpStatusCode.OK)
                                {
                                    // A row is deleted only after an OK response, so a failed post
                                    // leaves it to be sent again on a later start rather than
                                    // lost.
                                    WebSiteQuantityRepository.DeleteById(product.Id);
                                }
                                else
                                    break;
                            }
                    }
                    catch { }
                }
            }
        }

        public static Form RunApplicationForm { get; set; }
        /// <summary>
        /// Runs RunApplicationForm in its own message loop and blocks until that form closes.
        /// </summary>
        public static void RunApplication()
        {
            if (RunApplicationForm == null)
                throw new Exception("RunApplicationForm is null");

            Application.Run( RunApplicationForm );
            // Clearing the property means each call needs a newly assigned form.
            RunApplicationForm = null;
        }


        /// <summary>
        /// اجرای فایل آپدیت نسخه
        /// </summary>
        private static bool CheckForUpgrades()
        {
            // در صورت آپدیت شدن نباید مجدد به این قسمت ورود کند
            if (Array.Exists(Environment.GetCommandLineArgs(), a => string.Equals(a, "/JustUpgraded")))
                return false;

            // همه فایل‌های آپدیت در پوشه آپدیت ذخیره می‌شوند و استفاده می‌شوند
            String path = IO.Path.Combine(IO.Path.GetDirectoryName(Application.ExecutablePath), "upgrades");

            // برسی اینکه آیا فایلی برای آپدیت دریافت شده است
            if (!IO.Directory.Exists(IO.Path.Combine(IO.Path.GetDirectoryName(Application.ExecutablePath), "upgrades")))
                return false;

            // This needs at least one .exe and at least one .success file directly inside
            // upgrades. Their names need not match, and subfolders are not searched.
            bool filesExists = IO.Directory.GetFiles(path, "*.exe").Length > 0 && IO.Directory.GetFiles(path, "*.success").Length > 0;
            if (filesExists)
            {
                string cmdOutput;
                // When RunCMD returns true, Main returns at once and the application exits without
                // building the main form. A start with the exact argument /JustUpgraded never
                // reaches this point.
                if (NSCCommon.RunCMD("UpgradeAccountant.exe", "", true, "", System.Diagnostics.ProcessWindowStyle.Normal, out cmdOutput))
                    return true;
            }
            return false;
        }

        private static void UpgradeUpdateAccountant()
        {
            try
            {
                string newPath = IO.Path.Combine(IO.Path.GetDirectoryName(Application.ExecutablePath), "UpgradeAccountant.exe.new");
                string oldPath = IO.Path.Combine(IO.Path.GetDirectoryName(Application.ExecutablePath), "UpgradeAccountant.exe");

                if (IO.File.Exists(newPath))
                {
                    // The file is copied with overwrite and then deleted. If the copy throws, the
                    // .new file stays and is tried again on the next start. If only the delete
                    // fails, the same copy repeats next time. Errors are swallowed so startup
                    // continues.
                    IO.File.Copy(newPath, oldPath, true);
                    IO.File.Delete(newPath);
                }
            }
            catch (Exception)
            { }
        }

        public static void Form1_UIThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // In CatchException mode the application keeps running after this returns. The second
            // box shows the exception with its stack trace.
            MessageBox.Show(e.ToString(), "خطا");

            if (e.Exception != null)
                MessageBox.Show(e.Exception.ToString(), "خطا");

        }

        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // This handler covers exceptions on any thread. ExceptionObject need not be an
                // Exception, so its ToString text is shown.
                if (e.ExceptionObject != null)
                    MessageBox.Show("Unhandled exception: " + e.ExceptionObject.ToString(), "خطا");
                else
                    MessageBox.Show("Unhandled exception: " + e.ToString(), "خطا");
            }
            catch (Exception exc)
            {
                // If the first message box itself throws, this second box reports that failure.
                MessageBox.Show(exc.ToString(), "خطا");
            }
        }
    }
}
