/*
 * Formats an object as its type name followed by each public instance property and its value.
 */
namespace NorveVia.UI.Core.Services
{
    using System.Collections;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Выводит объект в строку: имя типа и значения его открытых свойств
    /// </summary>
    public static class ObjectDumper
    {
        /// <summary>
        /// The value must not be null, since GetType on null throws.
        /// </summary>
        public static string Dump(object value)
        {
            var type = value.GetType();

            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select(p => $"{p.Name} = {DumpValue(p.GetValue(value, null))}");

            return $"{type.Name} {{ {string.Join(", ", properties)} }}";
        }

        private static string DumpValue(object value)
        {
            if (value == null)
            {
                return "null";
            }

            // Strings are sequences of chars, so they are excluded here and printed whole; other
            // sequences print as [a, b], with each item formatted recursively.
            if (value is IEnumerable items && !(value is string))
            {
                return $"[{string.Join(", ", items.Cast<object>().Select(DumpValue))}]";
            }

            return value.ToString();
        }
    }
}
