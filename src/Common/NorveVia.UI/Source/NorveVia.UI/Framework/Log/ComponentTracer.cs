/*
 * Writes trace messages through System.Diagnostics.Trace, using the component name given to Get as
 * the category of every message.
 */
namespace NorveVia.UI.Framework.Log
{
    using System.Diagnostics;

    /// <summary>
    /// Трассировка сообщений от имени компонента
    /// </summary>
    public sealed class ComponentTracer
    {
        private readonly string _component;

        private ComponentTracer(string component)
        {
            _component = component;
        }

        /// <summary>
        /// Each call returns a new instance; none is cached.
        /// </summary>
        public static ComponentTracer Get(string component)
        {
            return new ComponentTracer(component);
        }

        public void TraceDebug(string message)
        {
            Trace.WriteLine(message, _component);
        }
    }
}
