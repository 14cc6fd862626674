namespace SolvaDex.Properties {
    /// <summary>
    /// 强类型资源类（工具栏图片）
    /// </summary>
    internal class Resources {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("SolvaDex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Add {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap delete {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Edit {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap config {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("config", resourceCulture); }
        }

        internal static System.Drawing.Bitmap excel {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("excel", resourceCulture); }
        }

        internal static System.Drawing.Bitmap CloseWindow {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CloseWindow", resourceCulture); }
        }

        internal static System.Drawing.Bitmap find {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("find", resourceCulture); }
        }
    }
}
