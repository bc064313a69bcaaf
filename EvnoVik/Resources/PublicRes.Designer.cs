// Strongly typed access to the resources in PublicRes.resx, in the shape the resource
// designer writes. Keep the two in step: one property per entry, and the base name below is
// the manifest name the project gives PublicRes.resx.
namespace EvnoVik.Resources {
    using System;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PublicRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PublicRes() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EvnoVik.Resources.PublicRes", typeof(PublicRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the PageBreak2 entry.
        /// </summary>
        internal static string PageBreak2 {
            get {
                return ResourceManager.GetString("PageBreak2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the PageCSS entry.
        /// </summary>
        internal static string PageCSS {
            get {
                return ResourceManager.GetString("PageCSS", resourceCulture);
            }
        }
    }
}
