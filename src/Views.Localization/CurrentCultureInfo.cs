/*
 * Chooses the UI culture and applies it across the app. A culture from the developer options takes
 * precedence over the system UI culture. When one is given, it is also applied to the thread, the
 * resource texts and the default WPF Language of framework and text elements. All of this runs in
 * the constructor, and the resulting culture is exposed through CurrentCulture.
 */
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;
using DeepL.NativeApps.Windows.Texts;
using DeepL.Utilities.Culture;
using DeepL.Utilities.Logging;
using DeepL.ViewModels.OptionsHandling;

namespace DeepL.Views.Localization {
    public class CurrentCultureInfo : ICurrentCultureInfo {
        public CultureInfo CurrentCulture { get; }

        public CurrentCultureInfo(IReadDeveloperOptionsProxy readDeveloperOptionsProxy, ILogger logger) {
            var currentCulture = CultureInfo.CurrentUICulture;

            var requestedCulture = readDeveloperOptionsProxy.Culture;

            // A null requested culture keeps the system UI culture and leaves the thread and text
            // cultures unchanged.
            if (requestedCulture != null) {
                currentCulture = requestedCulture;
                Thread.CurrentThread.CurrentCulture = currentCulture;
                Thread.CurrentThread.CurrentUICulture = currentCulture;
                CultureInfo.CurrentUICulture = currentCulture;
                Texts.Culture = currentCulture;
            }

            try {
                // WPF elements default to en-US for formatting and bindings, so their default
                // Language is overridden with this culture's tag.
                var language = XmlLanguage.GetLanguage(currentCulture.IetfLanguageTag);
                TryOverrideMetadata(typeof(FrameworkElement), language, logger);
                TryOverrideMetadata(typeof(TextElement), language, logger);
            } catch (System.Exception e) {
                logger.Error("Couldn't set LanguageProperty: {Exception}", e);
            }

            CurrentCulture = currentCulture;
        }

        private static void TryOverrideMetadata(System.Type forType, XmlLanguage lang, ILogger logger) {
            try {
                FrameworkElement.LanguageProperty.OverrideMetadata(forType,
                    new FrameworkPropertyMetadata(lang));
            } catch (System.ArgumentException e) {
                logger.Debug("Couldn't set LanguageProperty: {Exception}", e);
            }
        }
    }
}
