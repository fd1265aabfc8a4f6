/*
 * Provides one lazily created, shared Debug instance whose ErrorLevel threshold decides which
 * asserts are checked. Every Assert overload is compiled into callers only when DEBUG is defined.
 */
using System;
using System.Diagnostics;

namespace devDept
{
    namespace Diagnostic
    {
        internal sealed class Debug
        {
            public enum errorLevel { None, Warning, Error }

            /// <summary>
            /// Lazy in its default mode creates the instance only once, even under concurrent first
            /// access.
            /// </summary>
            private static readonly Lazy<Debug> _instance = new Lazy<Debug>(() => new Debug());
            private Debug()
            {
                
            }

            public static Debug Instance
            {
                get
                {
                    return _instance.Value;
                }
            }

            public errorLevel ErrorLevel { get; set; } = errorLevel.Error;

            [Conditional("DEBUG")]
            public void Assert(errorLevel errorLevel, bool condition, string message)
            {
                // An assert is checked only when its level is at or below ErrorLevel. With
                // ErrorLevel set to Warning, an Error assert passes whatever its condition, while
                // a Warning or None assert is still checked.
                System.Diagnostics.Debug.Assert(ErrorLevel < errorLevel || condition, message);
            }

            [Conditional("DEBUG")]
            public void Assert(errorLevel errorLevel, bool condition)
            {
                System.Diagnostics.Debug.Assert(ErrorLevel < errorLevel || condition);
            }

            [Conditional("DEBUG")]
            public void Assert(bool condition)
            {
                // Overloads without a level use Error, so they are checked only while ErrorLevel
                // stays at its default of Error.
                System.Diagnostics.Debug.Assert(ErrorLevel < errorLevel.Error || condition);
            }

            [Conditional("DEBUG")]
            public void Assert(bool condition, string message)
            {
                System.Diagnostics.Debug.Assert(ErrorLevel < errorLevel.Error || condition, message);
            }
        }
    }
}
