/*
 * Declares logging at debug and error level, each taking a message template plus any number of
 * property values.
 */
namespace DeepL.Utilities.Logging {
    public interface ILogger {
        void Debug(string messageTemplate, params object[] propertyValues);

        void Error(string messageTemplate, params object[] propertyValues);
    }
}
