// Stand-in for DevExpress (commercial, not served): shared option enums and appearance/format settings.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    /// <summary>
    /// Only Default and Center exist in this stub; the library's enum also has Near and Far.
    /// </summary>
    public enum HorzAlignment { Default, Center }

    public enum FormatType { None, Numeric, DateTime }

    public enum Locations { Default, Left }

    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }
}
