/*
 * Supplies Persian display text for three DevExpress string tables: print preview, grid and
 * editors. Each class overrides its library's base localizer and changes only GetLocalizedString.
 * That method switches on an enum id and returns a fixed string literal for the ids listed; any
 * other id falls through to the base class, so unlisted entries keep the library's default text.
 * The classes hold no fields and share no state, so calls may come in any order and repeat freely.
 * DevExpress uses a localizer only after an instance is assigned as the active localizer for its
 * kind.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraEditors.Controls;

namespace PersianPreviewLocalizer
{
    /// <summary>
    /// Derives from the printing library's PreviewLocalizer, so an instance can replace that
    /// library's captions. The XtraPrinting localization namespace has no using directive above, so
    /// every type and enum value in this class is written with its full namespace.
    /// </summary>
    public class PersianPreviewLocalizer : DevExpress.XtraPrinting.Localization.PreviewLocalizer
    {
        /// <summary>
        /// Looks up one preview caption. For example, PreviewStringId.Print hits its case and
        /// returns "چاپ..." at once. PreviewStringId.QuickPrint returns "چاپ" without the trailing
        /// dots, so the two ids stay distinct on screen. An id with no case here drops out of the
        /// switch and is answered by the base class.
        /// </summary>
        public override string GetLocalizedString(DevExpress.XtraPrinting.Localization.PreviewStringId id)
        {
            // Every case returns straight away, so no case falls through to another. C# rejects
            // two case labels with the same enum value, so each id can have only one entry in this
            // switch. Adding a translation means adding one case line here.
            switch (id)
            {
                case DevExpress.XtraPrinting.Localization.PreviewStringId.FileMenu: return "پرونده";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ViewMenu: return "مشاهده";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.WatermarkMenu: return "زمینه";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.PageSetup: return "تنظیمات صفحه";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Print: return "چاپ...";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.QuickPrint: return "چاپ";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ExportTo: return "خروجی به";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.SendMail: return "ارسال به ایمیل";
                // Only part of this literal is Persian: the export labels in this run keep the
                // file format name in Latin letters inside parentheses. Each literal is returned
                // exactly as written, including its spaces and punctuation.
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ExportFile_Pdf: return "AcrobatReader (PDF)";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ExportFile_Html: return "وب (HTML)";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ExportFile_Mht: return "وب (Mht)";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ExportFile_Rtf: return "متن (Rtf)";
                // Caption sits between export entries, but the order of cases has no effect,
                // because matching is by value and not by position.
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Caption: return "پیش نمایش چاپ";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ExportFile_Xls: return "اکسل (Xls)";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ExportFile_Xlsx: return "اکسل 2010-2013 (Xlsx)";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ExportFile_Csv: return "اکسل (Csv)";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ExportFile_Txt: return "متن (Txt)";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ExportFile_Image: return "عکس (Jpg)";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ExitMenu: return "خروج";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Page: return "صفحه";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.PageLayout: return "طرح بندی صفحه";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Scroll: return "پیوسته";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.View: return "نما";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Customime: return "شخصی سازی";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Color: return "رنگ";
                // This literal ends with a space, and the method returns it unchanged. Any
                // trimming would have to happen where the text is shown.
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Watermark_Text: return "متن سایه روشن ";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.StatusBar: return "نوار وضعیت";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ToolBar: return "نوار ابزار";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Find_Caption: return "جستجو";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Open: return "بازکردن";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Open_Caption: return "بازکردن پرونده های ذخیره شده";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Save: return "ذخیره";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Save_Caption: return "ذخیره پرونده";
                // The two PageSetup settings captions map to short words. They are passed on
                // exactly as written, like every other case.
                case DevExpress.XtraPrinting.Localization.PreviewStringId.PageSetup_PrintSettings_Caption: return "با انتخاب چاپگر";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.PageSetup_PaperSettings_Caption: return "مستقیم";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.PageSetup_Watermark_Caption: return "";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.PageSetup_Header_Caption: return "";
                // From here down, most cases cover the ids whose names end in Caption, such as the
                // zoom, hand tool and page navigation entries. Each is a plain one-to-one mapping.
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ScaleCaption: return "تعیین مقیاس صفحه";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.HandToolCaption: return "ابزار حرکت صفحه";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ZoomCaption: return "ذره بین";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ZoomOutCaption: return "کوچکتر";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ZoomTrackBarCaption: return "بزرگنمایی";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.ZoomInCaption: return "بزرگتر";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.FirstPageCaption: return "صفحه اول";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.PrevPageCaption: return "صفحه قبل";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.NextPageCaption: return "صفحه بعد";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.LastPageCaption: return "آخرین صفحه";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.MultiplePagesCaption: return "چندصفحه ای";
                // Msg_Cancel is one of the few message ids this class answers. Every other Msg_ id
                // has no case, so its text comes from the base class.
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Msg_Cancel: return "انصراف";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.MultiplePages_Caption: return "صفحات";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Watermark_BackColor: return "رنگ پس زمینه";
                case DevExpress.XtraPrinting.Localization.PreviewStringId.Watermark_Transparency: return "ایجاد عکس یا متن سایه روشن در پس زمینه";
            }
            // This is reached only for ids without a case above. Calling the base keeps those
            // strings in the library's default language rather than returning null or an empty
            // value.
            return base.GetLocalizedString(id);
        }

    }//End PPLoc//


    /// <summary>
    /// Grid counterpart of the preview class. It derives from GridLocalizer, which is imported
    /// through DevExpress.XtraGrid.Localization, so GridStringId values need no namespace prefix.
    /// </summary>
    public class PersianGridLocalizer : GridLocalizer
    {
        /// <summary>
        /// Same lookup scheme as the preview localizer: a listed GridStringId returns its literal,
        /// and anything else goes to GridLocalizer. For example, GridStringId.FindControlFindButton
        /// returns "جستجو". A GridStringId with no case here, such as one for a grid feature not
        /// listed, comes back in the library's default text.
        /// </summary>
        public override string GetLocalizedString(GridStringId id)
        {
            // Several ids in this switch return the same text: FindFilterApply and
            // FindFilterCancel sit beside CaptionAlertCancelButton, which also returns "انصراف".
            // Because each case is keyed by its own id, changing one literal does not change the
            // others.
            switch (id)
            {
                // The grid panel, column menu and sort entries come first. The order has no
                // meaning beyond readability.
                case GridStringId.GroupPanelText: return "یک ستون را به اینجا بکشید";
                case GridStringId.MenuClearSorting: return "حذف مرتب سازی";
                case GridStringId.CustomizationCaption: return "بستن پنجره گروه بندی";
                case GridStringId.MenuColumnRemoveColumn: return "حذف ستون";
                case GridStringId.MenuColumnShowCustomizationForm: return "فیلتر ستون";
                case GridStringId.MenuFooterShowFooterNoSum: return "نمایش پنجره جستجو";
                case GridStringId.MenuFooterShowFooterVisible: return "نمایش فیلتر آزاد";
                case GridStringId.MenuColumnSortAscending: return "مرتب سازی از کم به زیاد";
                case GridStringId.MenuColumnSortDescending: return "مرتب سازی از زیاد به کم";
                case GridStringId.MenuColumnGroup: return "گروه بندی بر اساس این ستون";
                case GridStringId.MenuColumnUnGroup: return "حذف گروه بندی";
                case GridStringId.MenuColumnAddColumn: return "افزودن ستون";
                case GridStringId.MenuColumnBestFit: return "بهترین اندازه ستون";
                // The Find panel entries begin here. They cover the FindControl, FindCriteria,
                // FindFilter, FindNullPrompt and FindWhere ids, each with its own case.
                case GridStringId.FindControlFindButton: return "جستجو";
                case GridStringId.FindControlClearButton: return "حذف جستجو";
                case GridStringId.MenuColumnBestFitAllColumns: return "بهترین اندازه همه ستونها";
                case GridStringId.MenuClearSortingAll: return "حذف مرتب سازی";
                case GridStringId.MenuGroup: return "گروه بندی";
                // The IncrementalSearch ids get Persian text too. Their behavior stays with the
                // grid; only the label changes.
                case GridStringId.IncrementalSearchContains: return "جستجو بر اساس";
                case GridStringId.IncrementalSearchTargetFieldNameAll: return "محتوا";
                case GridStringId.IncrementalSearchTargetValueAll: return "مقدار";
                case GridStringId.IncrementalSearchHeader: return "تحلیل شرطی";
                // The CaptionAlert ids follow. Their And and Or entries keep the hyphen-wrapped
                // notes that are part of the literal, so they appear exactly as written.
                case GridStringId.CaptionAlertCancelButton: return "انصراف";
                case GridStringId.CaptionAlertInfoValue: return "مقدار";
                case GridStringId.CaptionAlertOkButton: return "تایید";
                case GridStringId.CaptionAlertOperatorAnd: return "و -هر دو شرط-";
                case GridStringId.CaptionAlertOperatorOr: return "یا-یکی از دو شرط -";
                case GridStringId.CaptionAlertTestButton: return "تست";
                case GridStringId.FindCriteriaOperatorAny: return "جستجوی پیشرفته";
                case GridStringId.FindControlFindOptionAdvanced: return "پیشرفته ";
                case GridStringId.FindCriteriaOperatoAll: return "همه";
                case GridStringId.FindCriteriaOperatoEmpty: return "خالی";
                case GridStringId.FindCriteriaOperatoNonEmpty: return "غیر خالی";
                case GridStringId.FindFilterApply: return "اعمال";
                case GridStringId.FindFilterCancel: return "انصراف";
                case GridStringId.FindFilterClear: return "جستجوی حرفه ای";
                case GridStringId.FindFilterClearCaption: return "جستجوی حرفه ای";
                case GridStringId.FindFilterOk: return "تایید";
                case GridStringId.FindFilterPopupClearFilterButton: return "جستجوی پیشرفته";
                case GridStringId.FindFilterQueryBuilderCaption: return "جستجوی پیشرفته";
                case GridStringId.FindFilterToolTip: return "ستونها";
                case GridStringId.FindNullPrompt: return "بستن نوار جستجو";
                case GridStringId.FindWhereCaption: return "مجموع";
                case GridStringId.FindWhereMin: return "حداقل";
                case GridStringId.FindWhereMax: return "حداکثر";
                case GridStringId.FindWhereNoMatches: return "هیچ";
                case GridStringId.FindWhereRowCount: return "تعداد";
            }
            // Any GridStringId not matched above, including every grid string id that has no case
            // in this class, gets the base GridLocalizer text.
            return base.GetLocalizedString(id);
        }
    }//End PGLoc//


    /// <summary>
    /// Localizer here is the editors library's base localizer from DevExpress.XtraEditors.Controls,
    /// and StringId is its enum. This class covers editor-level strings that the grid and preview
    /// classes do not: the memo edit menu, filter operators and the conditional formatting wizard
    /// with its style lists.
    /// </summary>
    public class PersianEditorsLocalizer : Localizer
    {
        /// <summary>
        /// Works the same way as the other two overrides. For example, StringId.FilterEquals
        /// returns "مساوی است با", while StringId.FilterIsBlank returns "خالی است". An unlisted
        /// StringId drops to the base class at the end.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                // The InplaceTextEditor entries come first. The Color literal starts with a space,
                // which is kept in the returned text.
                case StringId.InplaceTextEditorWeb: return "وب";
                case StringId.InplaceTextEditorSystem: return "سیستم";
                case StringId.InplaceTextEditorColor: return " رنگ";
                // These are the MemoEdit menu ids: cut, copy, paste, delete, load, restore, select
                // all and save. Each one maps to a single fixed word or short phrase.
                case StringId.MemoEditCut: return "بریدن";
                case StringId.MemoEditCopy: return "کپی";
                case StringId.MemoEditPaste: return "چسباندن";
                case StringId.MemoEditDelete: return "پاک کردن";
                case StringId.MemoEditLoadFromFile: return "خواندن";
                case StringId.MemoEditRestore: return "بازگزداندن";
                case StringId.MemoEditSelectAll: return "انتخاب همه";
                case StringId.MemoEditSaveToFile: return "ذخیره";
                // The filter operator names follow. FilterBetween and FilterBetweenStrings are
                // separate ids with separate literals, so each must be edited on its own.
                case StringId.FilterBetween: return "شامل";
                case StringId.FilterBetweenNot: return "نیست شامل";
                case StringId.FilterBeginsWith: return "شروع می شود با";
                case StringId.FilterBetweenStrings: return "ما بین";
                case StringId.FilterContains: return "شامل هریک از";
                case StringId.FilterDoesNotEqual: return "نیست مساوی با";
                case StringId.FilterEquals: return "مساوی است با";
                case StringId.FilterGreaterOrEqual: return "بزرگتر یا مساوی";
                case StringId.FilterGreaterThan: return "بزرگتر از";
                case StringId.FilterLess: return "کوچکتر از";
                case StringId.FilterLessOrEqual: return "کوچکتر یا مساوی";
                case StringId.FilterNotBetween: return "نیست مابین";
                case StringId.FilterEndsWith: return "پایان می یابد با";
                case StringId.FilterLike: return "شبیه";
                case StringId.FilterNotLike: return "نیست شبیه ";
                case StringId.FilterNoneOf: return "شامل هیچکدام از";
                case StringId.FilterPopupCustomClearAll: return "پاک کردن همه";
                case StringId.FilterIsNotBlank: return "خالی نیست";
                case StringId.FilterIsBlank: return "خالی است";
                case StringId.FilterPopupAddCondition: return "افزودن شرط";
                case StringId.FilterPopupAddConditionGroup: return "افزودن گروه شرط";
                // FilterAnd and FilterOr carry "..." at the start of the literal as stored. The
                // way it looks depends on how the control lays out right-to-left text, not on
                // anything in this method.
                case StringId.FilterAnd: return "...و";
                case StringId.FilterAndNot: return "و نیست";
                case StringId.FilterOr: return "...یا";
                case StringId.FilterPopupValue: return "مقدار";
                case StringId.FilterOrNot: return "یا نیست";
                case StringId.FilterPopupEnterValue: return "مقدار را وارد کنید ";
                // The FormatWizard ids start here. Part1 holds category names and rule
                // descriptions, and several descriptions begin with "..." in the same way as the
                // filter operators above.
                case StringId.FormatWizardPart1CategoryText: return "قوانین سلولهای برجسته";
                case StringId.FormatWizardPart1Rule0Description1: return "...بزرگتر از";
                case StringId.FormatWizardPart1Rule1Description1: return "...کوچکتر از";
                case StringId.FormatWizardPart1Rule2Description1: return "...مابین";
                case StringId.FormatWizardPart1Rule3Description1: return "...مساوی با";
                case StringId.FormatWizardPart1Rule4Description1: return " متنی که شامل...";
                case StringId.FormatWizardPart1Rule9Description: return "...دستور دلخواه";
                case StringId.FormatWizardPart1CategoryTop: return "قوانین بالا/پایین";
                // The number 10 in these four rule descriptions is fixed text. It is returned
                // unchanged whatever rank or percent a rule actually uses, because nothing here
                // builds the string from a setting.
                case StringId.FormatWizardPart1Rule2Description: return "10 مورد برتر";
                case StringId.FormatWizardPart1Rule3Description: return "10 درصد برتر";
                case StringId.FormatWizardPart1Rule0Description: return "10 مورد پایین";
                case StringId.FormatWizardPart1Rule1Description: return "10 درصد پایین";
                case StringId.FormatWizardPart1Rule6Description: return "بیش از میانگین";
                case StringId.FormatWizardPart1Rule7Description: return "کمتر از میانگین";
                case StringId.FormatWizardPart1CategoryUniqueDuplicate: return "قوانین منحصربه فرد/تکراری";
                case StringId.FormatWizardPart1Rule5Description: return "تکراری ها";
                case StringId.FormatWizardPart1Rule4Description: return "منحصر به فرد";
                // This block and the ImageListStyle entries after it cover the data bar styles.
                // The Mixed ids and the plain DataBar ids have separate cases, so a mixed and a
                // plain bar of the same color can carry different labels.
                case StringId.FormatWizardVisualizationStyleDataBars: return "نوار داده";
                case StringId.FormatWizardVisualizationStyleGradientFill: return "نوار رنگ ترکیبی";
                case StringId.ImageListStyleMixedDataBarBlueGradientImage: return "نوار ترکیبی آبی";
                case StringId.ImageListStyleMixedDataBarBlueImage: return "نوار ترکیبی آبی روشن";
                case StringId.ImageListStyleMixedDataBarLightBlueGradientImage: return "نوار ترکیبی آبی روشن";
                case StringId.ImageListStyleMixedDataBarOrangeGradientImage: return "نوار ترکیبی نارنجی";
                case StringId.ImageListStyleMixedDataBarMintGradientImage: return "نوار ترکیبی نعنایی";
                case StringId.ImageListStyleMixedDataBarPurpleGradientImage: return "نوار ترکیبی بنفش";
                case StringId.ImageListStyleMixedDataBarRedGradientImage: return "نوار ترکیبی تمشکی";
                case StringId.ImageListStyleMixedDataBarBlushGradientImage: return "نوار ترکیبی مرجانی";
                case StringId.ImageListStyleMixedDataBarSolidBlueImage: return "نوار تک رنگ";
                case StringId.ImageListStyleMixedDataBarGreenGradientImage: return "نوار ترکیبی سبز  ";
                case StringId.ImageListStyleDataBarBlueGradientImage: return "نوار آبی";
                case StringId.ImageListStyleDataBarLightBlueGradientImage: return " نوار آبی روشن";
                case StringId.ImageListStyleDataBarGreenGradientImage: return "نوار سبز";
                case StringId.ImageListStyleDataBarOrangeGradientImage: return "نوار زرد";
                case StringId.ImageListStyleDataBarOrangeImage: return "نوار نارنجی";
                case StringId.ImageListStyleDataBarGreenImage: return "نوار نعنایی";
                case StringId.ImageListStyleDataBarPurpleImage: return "نوار بنفش";
                case StringId.ImageListStyleDataBarWatermelonImage: return "نوار تمشکی";
                case StringId.ImageListStyleDataBarBlushImage: return "نوار مرجانی";
                // The color scale entries follow. Each literal joins color names with hyphens in
                // the order the id name lists its colors.
                case StringId.FormatWizardVisualizationStyleColorScales: return "مقیاس های رنگی";
                case StringId.ImageListStyleColorScaleBlueWhiteRedImage: return "آبی - سفید - قرمز";
                case StringId.ImageListStyleColorScaleLightBlueWhiteBlueImage: return "لاجوردی - زمردی - آبی";
                case StringId.ImageListStyleColorScaleGreenWhiteRedImage: return "سبز -سفید - قرمز";
                case StringId.ImageListStyleColorScaleGreenYellowRedImage: return "سبز - زرد -قرمز";
                case StringId.ImageListStyleColorScaleVioletWhiteLightBlueImage: return "بنفش - سفید - لاجوردی";
                case StringId.ImageListStyleColorScaleWhiteLightBlueImage: return "سفید - لاجوردی";
                case StringId.ImageListStyleColorScaleWhiteGreenImage: return "سفید - سبز";
                case StringId.ImageListStyleColorScaleWhiteRedImage: return "سفید - قرمز";
                case StringId.ImageListStyleColorScaleYellowGreenImage: return "زرد - سبز";
                case StringId.ImageListStyleColorScaleYellowOrangeBlushImage: return "زرد - نارنجی - مرجانی";
                case StringId.ImageListStyleColorScalesCaption: return "مقیاس های رنگی";
                // The icon set lists start here. Ids whose names end in Start return text framed
                // by dashes, unlike the entries around them, so they read as group headings in
                // whatever list shows them.
                case StringId.FormatWizardVisualizationStyleScales: return "مجموعه نمادها";
                case StringId.ImageListStyleScales3Start: return "---رتبه بندی---";
                case StringId.ImageListStyleStar3Image: return "3 ستاره";
                case StringId.ImageListStyleScales4Image: return "رتبه بندی 4";
                case StringId.ImageListStyleScales5Image: return "رتیه یندی 5";
                case StringId.ImageListStyleQuarters5Image: return "ربع نما 5";
                case StringId.ImageListStyleBoxes5Image: return "جعبه ای 5";
                case StringId.ImageListStyleArrows3Start: return "---جهت نما---";
                case StringId.ImageListStyleArrows3Image: return "پیکان رنگی 3";
                case StringId.ImageListStyleArrows4Image: return "پیکان رنگی 4";
                case StringId.ImageListStyleArrows5Image: return "پیکان رنگی 5";
                case StringId.ImageListStyleArrowsGray3Image: return "پیکان خاکستری 3";
                case StringId.ImageListStyleArrowsGray4Image: return "پیکان خاکستری 4";
                case StringId.ImageListStyleArrowsGray5Image: return "پیکان خاکستری 5";
                case StringId.ImageListStyleTrafficLights3Image: return "مثلث رنگی 3";
                // Shapes, flags and ratings each have their own Start id with dash-framed text,
                // followed by the image style ids for that group.
                case StringId.ImageListStyleShapes3Start: return "---اشکال---";
                case StringId.ImageListStyleTrafficLightsBlacked3Image: return " چراغ راهنما مربعی";
                case StringId.ImageListStyleTrafficLightsUnrimmed3Image: return "چراغ راهنما دایره ای";
                case StringId.ImageListStyleTrafficLightsRimmed3Image: return "علامتها3";
                case StringId.ImageListStyleTrafficLights4Image: return "چراغ راهنما 4";
                case StringId.ImageListStyleSigns3Image: return "قرمز به مشکی";
                case StringId.ImageListStyleFlags3Start: return "---علامتها---";
                case StringId.ImageListStyleFlags3Image: return "علامت غیر دابره ای";
                case StringId.ImageListStyleSymbols3Image: return "علامت دایره ای";
                case StringId.ImageListStyleSymbols3RedImage: return "پرچم 3";
                case StringId.ImageListStyleRatings3Start: return "---مثبت / منفی---";
                case StringId.ImageListStyleArrows3GrayImage: return "پیکان مثبت و منفی خاکستری";
                case StringId.ImageListStyleArrowsPositiveNegativeImage: return "پیکان مثبت و منفی";
                case StringId.ImageListStyleRedToBlackImage: return "مثلث مثبت و منفی";
                // The remaining cases cover the conditions popup caption, the Part3 clean commands
                // and the Part4 apply, OK and cancel buttons.
                case StringId.FormatWizardConditionsButtonPopMenuCaption: return "تحلیل شرطی";
                case StringId.FormatWizardPart3CleanCaption: return "حذف قوانین";
                case StringId.FormatWizardPart3CleanAllCaption: return "حذف همه قوانین";
                case StringId.FormatWizardPart3CleanColCaption: return "حذف قوانین این ستون";
                case StringId.FormatWizardPart4ApplyButton: return "اعمال کن";
                case StringId.FormatWizardPart4OK1: return "تایید";
                case StringId.FormatWizardPart4Cancel1: return "انصراف";
                case StringId.FormatWizardPart4ApplyToRowForm: return "اعمال قالب بر کل ردیف";
                // The Part5 option texts are short phrases. Some end with a space and some do not;
                // each literal is returned exactly as written.
                case StringId.FormatWizardPart5OptionsEqualValuesConstText: return "ردیفهایی که مقدارشان مساوی است با ";
                case StringId.FormatWizardPart5OptionsGreaterValuesConstText: return "ردیفهایی که مقدارشان بزرگتر است از";
                case StringId.FormatWizardPart5OptionsLesserValuesConstText: return "ردیفهایی که مقدارشان کوچکتراست از";
                case StringId.FormatWizardPart5OptionsBetweenValuesConstText: return "ردیفهایی که مقدارشان بین";
                case StringId.FormatWizardPart5OptionsTextConstText: return "ردیفهایی که متن شان شامل ";
                case StringId.FormatWizardPart5OptionsTopConstText: return "برای تعداد ردیف های برتر";
                case StringId.FormatWizardPart5OptionsBottomConstText: return "برای تعداد ردیف های پایین";
                case StringId.FormatWizardPart5OptionsAboveAverageConstText: return "برای ردیف هایی که بیش از میانگین هستند";
                case StringId.FormatWizardPart7ButtonApply1: return "اعمال کن";
                case StringId.FormatWizardPart5OptionsUniqueConstText: return "برای ردیف هایی که منحضر به فرد هستند";
                case StringId.FormatWizardPart5OptionsDuplicateConstText: return "برای ردیف هایی که تکراری هستند";
            }
            // Every StringId without a case above ends here and gets the editors library's default
            // text from the base Localizer.
            return base.GetLocalizedString(id);
        }
    }
}
