namespace PriteVio.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // The image is a plain embedded resource (see PriteVio.csproj), not a .resx entry, so it is
    // read from the manifest stream instead of through a ResourceManager.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Image ZALRITIA2016_White_Background {
            get {
                // The copy no longer needs the stream, which is closed here.
                using (global::System.IO.Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("PriteVio.Properties.ZALRITIA2016_White_Background.png"))
                using (global::System.Drawing.Image image = global::System.Drawing.Image.FromStream(stream)) {
                    return new global::System.Drawing.Bitmap(image);
                }
            }
        }
    }
}
