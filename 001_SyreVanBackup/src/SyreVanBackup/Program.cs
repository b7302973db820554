using System;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Threading;
using System.Windows.Forms;
using SyreVan;

namespace SyreVanBackup
{
    /// <summary>
    /// Утилита для резервного копирования, а также для совершения новогодней операции
    /// в отделе бухгалтерии автоматически или без вмешательства пользователя
    /// </summary>
    /// <remarks>
    /// Дополнительные ключи:
    /// - AUTO. Автоматическое резервное копирование.
    /// - SILENT. Работа приложения без формы (учитывается только вместе с AUTO).
    /// - NEWYEAR. Запуск приложения с формой для совершения НГ вручную.
    /// </remarks>
    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {

            // Must come before any window is created, or SetCompatibleTextRenderingDefault throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Windows only: under Mono the account can't be mapped and this throws.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
            string username = Environment.UserDomainName + "\\" + Environment.UserName;
            FileSystemAccessRule rule = new FileSystemAccessRule(username, FileSystemRights.FullControl, AccessControlType.Allow);
            DirectorySecurity sec = Directory.GetAccessControl(Path.GetDirectoryName(Application.ExecutablePath));
            sec.SetAccessRule(rule);
            // Gives the current user full control of the folder holding the executable before any
            // form opens. If the account may not change that folder's permissions, this throws and
            // nothing else runs.
            Directory.SetAccessControl(Path.GetDirectoryName(Application.ExecutablePath), sec);
            FileSystemAccessRule rule2 = new FileSystemAccessRule(username, FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly, AccessControlType.Allow);
            DirectorySecurity sec2 = Directory.GetAccessControl(Path.GetDirectoryName(Application.ExecutablePath));
            sec2.SetAccessRule(rule);
            sec2.AddAccessRule(rule2);
            Directory.SetAccessControl(Path.GetDirectoryName(Application.ExecutablePath), sec2);
            }
     
            // проверяем параметры запуска программы
            bool hiden = false;
            bool auto = false;
            bool newyear = false;
            foreach (var item in args)
            {
                // Switches are case-insensitive, so "AUTO" and "auto" both match. Unknown
                // arguments are ignored.
                var arg = item.ToLower();
                if (arg == "auto")
                {
                    auto = true;
                } else if (arg == "silent")
                {
                    hiden = true;
                } else if (arg == "newyear")
                {
                    newyear = true;
                }
            }
            // SILENT alone is dropped, so a window always appears unless AUTO is also given.
            if (auto == false)
            {
                // если НЕ совершается автоматической резервное копирование, то программа
                // без формы работать НЕ МОЖЕТ НИ В КАКОМ СЛУЧАЕ!!!
                hiden = false;
            }

            // NEWYEAR wins over AUTO and SILENT, and no backup form is created.
            if (newyear == true)
            {
                //запускаем форму для проведения НГ
                Application.Run(new fNewYear());
            } else {
                // запускаем процесс резервного копирования
                var mainForm = new fBackup(auto, hiden);
                // In silent mode the form is only constructed and no message loop runs.
                if (hiden == false)
                {
                    Application.Run(mainForm);
                }
            }
        }
    }
}
