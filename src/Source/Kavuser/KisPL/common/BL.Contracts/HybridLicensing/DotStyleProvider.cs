/*
 * Keeps a per-thread current DOT style. WithNewStyle makes the given color current until the
 * returned scope is disposed, and disposal restores the style that was current when the scope was
 * created.
 */
namespace NorveVia.Kis.BL.Contracts
{
    using System;

    public class DotStyle
    {
        public DotStyle(string color) => Color = color;

        public string Color { get; }
    }

    public static class DotStyleProvider
    {
        public static IDisposable WithNewStyle(string color)
        {
            return new Scope(new DotStyle(color), CurrentStyle);
        }

        /// <summary>
        /// Gets current dot style.
        /// </summary>
        public static DotStyle CurrentStyle => _currentStyle;

        /// <summary>
        /// ThreadStatic, so each thread starts with null, and scopes on one thread do not change
        /// the style seen by another.
        /// </summary>
        [ThreadStatic]
        static DotStyle _currentStyle;

        private sealed class Scope : IDisposable
        {
            private readonly DotStyle _newStyle;
            private readonly DotStyle _previousStyle;

            public Scope(DotStyle newStyle, DotStyle previousStyle)
            {
                _currentStyle = _newStyle = newStyle;
                _previousStyle = previousStyle;
            }

            public void Dispose()
            {
                // Restores only while this scope's style is still current, so disposing an outer
                // scope before its inner one leaves the inner style in place.
                if (ReferenceEquals(_currentStyle, _newStyle))
                {
                    _currentStyle = _previousStyle;
                }
            }
        }
    }
}
