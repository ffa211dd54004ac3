using System;

namespace Braterel.Common
{
    /// <summary>
    /// Static log used by the whole library. Lines go to the standard error stream, so the
    /// standard output stays free for the application.
    /// </summary>
    public static class SLog
    {
        /// <summary>
        /// Info line.
        /// </summary>
        public static void L(object msg)
        {
            Write("INFO", msg);
        }

        /// <summary>
        /// Warning line.
        /// </summary>
        public static void LW(object msg)
        {
            Write("WARNING", msg);
        }

        /// <summary>
        /// Error line.
        /// </summary>
        public static void LE(object msg)
        {
            Write("ERROR", msg);
        }

        private static void Write(string level, object msg)
        {
            Console.Error.WriteLine(level + ": " + msg);
        }
    }
}
