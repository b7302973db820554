using System;
using System.IO;
using System.Windows.Forms;

namespace SyreVan
{
    /// <summary>
    /// What the selling partner puts into the program: the line printed under reports and the
    /// splash picture and video. They are read from the program's theme folder (theme\pcode holds
    /// the partner's code, theme\footer.txt the report footer, theme\splash.jpg and
    /// theme\splash.wmv the splash); what is missing stays empty.
    /// </summary>
    public class AccountantPartnerInfo
    {
        public int Code { get; private set; }
        public string ReportFooter { get; private set; } = "";
        public string Splash { get; private set; } = "";
        public string SplashImg { get; private set; } = "";

        private static AccountantPartnerInfo current;
        public static AccountantPartnerInfo CurrentPartnerInfo
        {
            get
            {
                if (current == null)
                    current = Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "theme"));
                return current;
            }
        }

        public static AccountantPartnerInfo Load(string themeFolder)
        {
            AccountantPartnerInfo info = new AccountantPartnerInfo();
            int code;
            string file = Path.Combine(themeFolder, "pcode");
            if (File.Exists(file) && int.TryParse(File.ReadAllText(file).Trim(), out code))
                info.Code = code;
            file = Path.Combine(themeFolder, "footer.txt");
            if (File.Exists(file))
                info.ReportFooter = File.ReadAllText(file).Trim();
            file = Path.Combine(themeFolder, "splash.wmv");
            if (File.Exists(file))
                info.Splash = file;
            file = Path.Combine(themeFolder, "splash.jpg");
            if (File.Exists(file))
                info.SplashImg = file;
            return info;
        }
    }
}
