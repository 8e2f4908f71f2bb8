// Stand-in for the Teltonika.Logging library, which no package registry serves: a logger that
// writes debug and error lines to standard error, with only the members the program calls.
using System;

namespace Teltonika.Logging
{
    public interface ILog
    {
        bool IsDebugEnabled { get; }
        void Debug(object message);
        void DebugFormat(string format, params object[] args);
        void ErrorFormat(string format, params object[] args);
    }

    public static class LogManager
    {
        public static ILog GetLogger()
        {
            return new ConsoleLog("FM32XXConfigurator");
        }

        public static ILog GetLogger(Type type)
        {
            return new ConsoleLog(type.FullName);
        }

        private sealed class ConsoleLog : ILog
        {
            private readonly string _name;

            public ConsoleLog(string name)
            {
                _name = name;
            }

            // Debug output is on when the FM32XX_DEBUG environment variable is set.
            public bool IsDebugEnabled
            {
                get { return Environment.GetEnvironmentVariable("FM32XX_DEBUG") != null; }
            }

            public void Debug(object message)
            {
                if (IsDebugEnabled)
                {
                    Write("DEBUG", Convert.ToString(message));
                }
            }

            public void DebugFormat(string format, params object[] args)
            {
                Debug(string.Format(format, args));
            }

            public void ErrorFormat(string format, params object[] args)
            {
                Write("ERROR", string.Format(format, args));
            }

            private void Write(string level, string text)
            {
                Console.Error.WriteLine("{0:u} {1} {2}: {3}", DateTime.Now, level, _name, text);
            }
        }
    }
}
