// Stand-in for Crystal Reports' CrystalDecisions.Shared namespace, written for this program:
// the option objects and enums its callers set; they only hold the values given to them.
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { PortableDocFormat, Excel, WordForWindows }
    public enum ExportDestinationType { DiskFile }
    public enum LineStyle { NoLine, SingleLine, ThinLine }
    public enum Alignment { LeftAlign, HorizontalCenterAlign, RightAlign, Centered = HorizontalCenterAlign }
    // fPrintDialog lists these names in a combo box and maps the index back, so values run from 0.
    public enum PaperSize { PaperA4, PaperA5, PaperLetter }
    public enum PaperOrientation { Portrait, Landscape }

    public class PageMargins
    {
        public int leftMargin, topMargin, rightMargin, bottomMargin;
        public PageMargins(int left, int top, int right, int bottom)
        {
            leftMargin = left; topMargin = top; rightMargin = right; bottomMargin = bottom;
        }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class ExportOptions
    {
        public ExportFormatType ExportFormatType { get; set; }
        public ExportDestinationType ExportDestinationType { get; set; }
        public object ExportDestinationOptions { get; set; }
        public static DiskFileDestinationOptions CreateDiskFileDestinationOptions()
        {
            return new DiskFileDestinationOptions();
        }
    }
}
