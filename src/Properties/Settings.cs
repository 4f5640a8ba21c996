/*
 * Keeps the user-scoped blocked flag behind one shared Settings instance. Default always returns
 * the same object, and each property reads and writes through the base class's named indexer.
 */
namespace DesktopDeco.Properties {
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        // While this is true, a right-click on the item opens no menu.
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool blocked {
            get {
                // The cast unboxes the stored value, which falls back to the attribute's "False"
                // when nothing has been set.
                return ((bool)(this["blocked"]));
            }
            set {
                this["blocked"] = value;
            }
        }
    }
}
