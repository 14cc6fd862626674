// Stand-in for DevExpress (commercial, not served): editor input-mask settings (kept, not enforced).
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
    }
}
