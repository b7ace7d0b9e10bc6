using System.Globalization;

namespace DeepL.ViewModels.OptionsHandling {
    /// <summary>
    /// Consumers must handle a null Culture rather than assume one is set.
    /// </summary>
    public interface IReadDeveloperOptionsProxy {
        // The culture the developer options request, or null for the system's.
        CultureInfo Culture { get; }
    }
}
