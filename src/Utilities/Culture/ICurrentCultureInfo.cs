/*
 * Exposes the culture currently in effect through a read-only property, for consumers to query.
 */
using System.Globalization;

namespace DeepL.Utilities.Culture {
    public interface ICurrentCultureInfo {
        CultureInfo CurrentCulture { get; }
    }
}
