namespace DesktopDeco.Properties {
    internal class Resources {

        // The item's built-in picture, embedded from Resources/cartoon_santa_4.png (a blank placeholder).
        internal static global::System.Drawing.Bitmap cartoon_santa_4 {
            get {
                return new global::System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("DesktopDeco.Resources.cartoon_santa_4.png"));
            }
        }
    }
}
