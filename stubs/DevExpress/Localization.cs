// Stand-in for the DevExpress localizers, written for this program: GridLocalizer, the editors'
// Localizer and PreviewLocalizer each keep an Active instance and give their strings through
// GetLocalizedString, which the program overrides with its Persian texts. The default text of an
// identifier is its name split into words. The enums carry the identifiers the program names.
using System.Text.RegularExpressions;

namespace DevExpress.Utils
{
    internal static class DefaultText
    {
        /// <summary>
        /// Inserts a space wherever a lower-case letter or digit is followed by a capital, then
        /// turns underscores into spaces, so MenuClearSorting gives "Menu Clear Sorting" and
        /// ExportFile_Pdf gives "Export File Pdf".
        /// </summary>
        internal static string Of(object id) =>
            Regex.Replace(id.ToString(), "(?<=[a-z0-9])(?=[A-Z])", " ").Replace('_', ' ');
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        /// <summary>
        /// The built-in text of every identifier is its name split into words, unlike the
        /// DevExpress localizers, whose defaults are written English captions and messages; the
        /// same holds for the editors' Localizer and PreviewLocalizer below.
        /// </summary>
        public virtual string GetLocalizedString(GridStringId id) => DevExpress.Utils.DefaultText.Of(id);
    }

    public enum GridStringId
    {
        GroupPanelText, MenuClearSorting, CustomizationCaption, MenuColumnRemoveColumn,
        MenuColumnShowCustomizationForm, MenuFooterShowFooterNoSum, MenuFooterShowFooterVisible,
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnGroup, MenuColumnUnGroup,
        MenuColumnAddColumn, MenuColumnBestFit, FindControlFindButton, FindControlClearButton,
        MenuColumnBestFitAllColumns, MenuClearSortingAll, MenuGroup, IncrementalSearchContains,
        IncrementalSearchTargetFieldNameAll, IncrementalSearchTargetValueAll, IncrementalSearchHeader,
        CaptionAlertCancelButton, CaptionAlertInfoValue, CaptionAlertOkButton, CaptionAlertOperatorAnd,
        CaptionAlertOperatorOr, CaptionAlertTestButton, FindCriteriaOperatorAny,
        FindControlFindOptionAdvanced, FindCriteriaOperatoAll, FindCriteriaOperatoEmpty,
        FindCriteriaOperatoNonEmpty, FindFilterApply, FindFilterCancel, FindFilterClear,
        FindFilterClearCaption, FindFilterOk, FindFilterPopupClearFilterButton,
        FindFilterQueryBuilderCaption, FindFilterToolTip, FindNullPrompt, FindWhereCaption,
        FindWhereMin, FindWhereMax, FindWhereNoMatches, FindWhereRowCount
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();
        public virtual string GetLocalizedString(StringId id) => DevExpress.Utils.DefaultText.Of(id);
    }

    public enum StringId
    {
        InplaceTextEditorWeb, InplaceTextEditorSystem, InplaceTextEditorColor, MemoEditCut,
        MemoEditCopy, MemoEditPaste, MemoEditDelete, MemoEditLoadFromFile, MemoEditRestore,
        MemoEditSelectAll, MemoEditSaveToFile, FilterBetween, FilterBetweenNot, FilterBeginsWith,
        FilterBetweenStrings, FilterContains, FilterDoesNotEqual, FilterEquals, FilterGreaterOrEqual,
        FilterGreaterThan, FilterLess, FilterLessOrEqual, FilterNotBetween, FilterEndsWith, FilterLike,
        FilterNotLike, FilterNoneOf, FilterPopupCustomClearAll, FilterIsNotBlank, FilterIsBlank,
        FilterPopupAddCondition, FilterPopupAddConditionGroup, FilterAnd, FilterAndNot, FilterOr,
        FilterPopupValue, FilterOrNot, FilterPopupEnterValue, FormatWizardPart1CategoryText,
        FormatWizardPart1Rule0Description1, FormatWizardPart1Rule1Description1,
        FormatWizardPart1Rule2Description1, FormatWizardPart1Rule3Description1,
        FormatWizardPart1Rule4Description1, FormatWizardPart1Rule9Description,
        FormatWizardPart1CategoryTop, FormatWizardPart1Rule2Description,
        FormatWizardPart1Rule3Description, FormatWizardPart1Rule0Description,
        FormatWizardPart1Rule1Description, FormatWizardPart1Rule6Description,
        FormatWizardPart1Rule7Description, FormatWizardPart1CategoryUniqueDuplicate,
        FormatWizardPart1Rule5Description, FormatWizardPart1Rule4Description,
        FormatWizardVisualizationStyleDataBars, FormatWizardVisualizationStyleGradientFill,
        ImageListStyleMixedDataBarBlueGradientImage, ImageListStyleMixedDataBarBlueImage,
        ImageListStyleMixedDataBarLightBlueGradientImage,
        ImageListStyleMixedDataBarOrangeGradientImage, ImageListStyleMixedDataBarMintGradientImage,
        ImageListStyleMixedDataBarPurpleGradientImage, ImageListStyleMixedDataBarRedGradientImage,
        ImageListStyleMixedDataBarBlushGradientImage, ImageListStyleMixedDataBarSolidBlueImage,
        ImageListStyleMixedDataBarGreenGradientImage, ImageListStyleDataBarBlueGradientImage,
        ImageListStyleDataBarLightBlueGradientImage, ImageListStyleDataBarGreenGradientImage,
        ImageListStyleDataBarOrangeGradientImage, ImageListStyleDataBarOrangeImage,
        ImageListStyleDataBarGreenImage, ImageListStyleDataBarPurpleImage,
        ImageListStyleDataBarWatermelonImage, ImageListStyleDataBarBlushImage,
        FormatWizardVisualizationStyleColorScales, ImageListStyleColorScaleBlueWhiteRedImage,
        ImageListStyleColorScaleLightBlueWhiteBlueImage, ImageListStyleColorScaleGreenWhiteRedImage,
        ImageListStyleColorScaleGreenYellowRedImage, ImageListStyleColorScaleVioletWhiteLightBlueImage,
        ImageListStyleColorScaleWhiteLightBlueImage, ImageListStyleColorScaleWhiteGreenImage,
        ImageListStyleColorScaleWhiteRedImage, ImageListStyleColorScaleYellowGreenImage,
        ImageListStyleColorScaleYellowOrangeBlushImage, ImageListStyleColorScalesCaption,
        FormatWizardVisualizationStyleScales, ImageListStyleScales3Start, ImageListStyleStar3Image,
        ImageListStyleScales4Image, ImageListStyleScales5Image, ImageListStyleQuarters5Image,
        ImageListStyleBoxes5Image, ImageListStyleArrows3Start, ImageListStyleArrows3Image,
        ImageListStyleArrows4Image, ImageListStyleArrows5Image, ImageListStyleArrowsGray3Image,
        ImageListStyleArrowsGray4Image, ImageListStyleArrowsGray5Image,
        ImageListStyleTrafficLights3Image, ImageListStyleShapes3Start,
        ImageListStyleTrafficLightsBlacked3Image, ImageListStyleTrafficLightsUnrimmed3Image,
        ImageListStyleTrafficLightsRimmed3Image, ImageListStyleTrafficLights4Image,
        ImageListStyleSigns3Image, ImageListStyleFlags3Start, ImageListStyleFlags3Image,
        ImageListStyleSymbols3Image, ImageListStyleSymbols3RedImage, ImageListStyleRatings3Start,
        ImageListStyleArrows3GrayImage, ImageListStyleArrowsPositiveNegativeImage,
        ImageListStyleRedToBlackImage, FormatWizardConditionsButtonPopMenuCaption,
        FormatWizardPart3CleanCaption, FormatWizardPart3CleanAllCaption,
        FormatWizardPart3CleanColCaption, FormatWizardPart4ApplyButton, FormatWizardPart4OK1,
        FormatWizardPart4Cancel1, FormatWizardPart4ApplyToRowForm,
        FormatWizardPart5OptionsEqualValuesConstText, FormatWizardPart5OptionsGreaterValuesConstText,
        FormatWizardPart5OptionsLesserValuesConstText, FormatWizardPart5OptionsBetweenValuesConstText,
        FormatWizardPart5OptionsTextConstText, FormatWizardPart5OptionsTopConstText,
        FormatWizardPart5OptionsBottomConstText, FormatWizardPart5OptionsAboveAverageConstText,
        FormatWizardPart7ButtonApply1, FormatWizardPart5OptionsUniqueConstText,
        FormatWizardPart5OptionsDuplicateConstText
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public class PreviewLocalizer
    {
        public static PreviewLocalizer Active { get; set; } = new PreviewLocalizer();
        public virtual string GetLocalizedString(PreviewStringId id) => DevExpress.Utils.DefaultText.Of(id);
    }

    public enum PreviewStringId
    {
        FileMenu, ViewMenu, WatermarkMenu, PageSetup, Print, QuickPrint, ExportTo, SendMail,
        ExportFile_Pdf, ExportFile_Html, ExportFile_Mht, ExportFile_Rtf, Caption, ExportFile_Xls,
        ExportFile_Xlsx, ExportFile_Csv, ExportFile_Txt, ExportFile_Image, ExitMenu, Page, PageLayout,
        Scroll, View, Customime, Color, Watermark_Text, StatusBar, ToolBar, Find_Caption, Open,
        Open_Caption, Save, Save_Caption, PageSetup_PrintSettings_Caption,
        PageSetup_PaperSettings_Caption, PageSetup_Watermark_Caption, PageSetup_Header_Caption,
        ScaleCaption, HandToolCaption, ZoomCaption, ZoomOutCaption, ZoomTrackBarCaption, ZoomInCaption,
        FirstPageCaption, PrevPageCaption, NextPageCaption, LastPageCaption, MultiplePagesCaption,
        Msg_Cancel, MultiplePages_Caption, Watermark_BackColor, Watermark_Transparency
    }
}
