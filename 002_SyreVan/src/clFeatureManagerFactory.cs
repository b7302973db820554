using System;
using CyneVex;

namespace SyreVan
{
    /// <summary>
    /// مدیر امکانات برنامه. هیچ داده مجوزی در این نسخه ساخته یا پذیرفته نمی شود: مجموعه امکانات
    /// خالی است و برنامه در حالت بدون مجوز کار می کند.
    /// </summary>
    internal static class clFeatureManagerFactory
    {
        private static readonly clFeatureManagerBase instance = new clFeatureManager();

        internal static clFeatureManagerBase Instance { get { return instance; } }

        /// <summary>
        /// بدون پارامتر دوم، نبودن امکان به کاربر گفته می شود.
        /// </summary>
        internal static bool HasFeature(this clFeatureManagerBase manager, Features feature)
        {
            return manager.HasFeature(feature, true);
        }
    }

    internal sealed class clFeatureManager : clFeatureManagerBase
    {
        private readonly clFeatures current = new clFeatures();

        internal override bool UseOnNetwork { get; set; }

        internal override bool IsConnected { get { return false; } }

        internal override bool HasFeature(Features feature, bool showMessage)
        {
            bool has = feature != 0 && (current.Features & feature) == feature;
            if (!has && showMessage)
                NSMessageBox.Show("شما این افزونه را نخریده اید جهت خرید سیستم خود را به اینترنت متصل فرمایید", clEnumNames.Name(feature));
            return has;
        }

        /// <summary>
        /// فعال سازی پذیرفته نمی شود و چیزی ذخیره نمی شود.
        /// </summary>
        internal override bool UpdateData(string data) { return false; }

        internal override bool TestMode { get { return false; } }

        internal override bool CanRunTestMode { get { return false; } }

        internal override string SerialNumber { get { return string.Empty; } }

        internal override string Data { get { return string.Empty; } }

        internal override string Description { get { return "نسخه دمو"; } }

        internal override string GenerateData(clFeatures f)
        {
            throw new NotSupportedException("ساخت داده مجوز پشتیبانی نمی شود.");
        }
    }
}
