/*
 * Throws ArgumentNullException carrying the given parameter name when the checked value is null.
 */
namespace NorveVia.UI.Framework.Guards
{
    using System;

    public static class Guard
    {
        public static void ArgumentIsNotNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}
