using System;

namespace AgricolaData.Helpers
{
    /// <summary>
    /// Makes the string keys of rows whose ids are created in code, such as roles.
    /// </summary>
    public static class KeyGenerator
    {
        /// <summary>
        /// A new key on every call: 32 hexadecimal digits of a fresh Guid.
        /// </summary>
        public static string GetUniqueKey()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
