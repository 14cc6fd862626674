// Stand-in for DevExpress (commercial, not served): the print preview images the designers put on toolbar buttons.
using System.Drawing;

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>Blank 16x16 placeholders; each call returns a new bitmap.</summary>
    public static class PrintRibbonControllerResources
    {
        public static Image RibbonPrintPreview_Find { get { return new Bitmap(16, 16); } }
        public static Image RibbonPrintPreview_ScaleLarge { get { return new Bitmap(16, 16); } }
    }
}
