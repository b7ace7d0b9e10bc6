using System.Globalization;

namespace DeepL.NativeApps.Windows.Texts {
    /// <summary>
    /// Static with a public setter, so one assignment changes lookups app-wide.
    /// </summary>
    public class Texts {
        // The culture that the app's texts are looked up in.
        public static CultureInfo Culture { get; set; }
    }
}
