/*
 * Lazily builds and caches a single ResourceManager for the "Reversi.Properties.Resources"
 * resources embedded in this assembly, and stores a culture value that callers may read or
 * replace.
 */
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Resources;
namespace Reversi.Properties {
    internal class Resources {
        
        private static ResourceManager resourceMan;
        
        private static CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager {
            get {
                // Built on first access and then reused by every later read.
                if ((object.ReferenceEquals(resourceMan, null))) {
                    ResourceManager temp = new global::System.Resources.ResourceManager("Reversi.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // Stays null until assigned, since nothing here gives it a default.
            set {
                resourceCulture = value;
            }
        }
    }
}
