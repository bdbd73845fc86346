// Stand-in for the SmartView host's LanguageEditor and PHIFunctionLibrary: only what the screen logic calls.
// LanguageRuntime and SVEvent are small working replacements; the host's engines are not rebuilt:
// restarting one writes a line saying so.
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanguageEditor
{
    public static class LanguageRuntime
    {
        // The texts of the runtime's language by key (the screen's English text), filled by the host.
        public static readonly Dictionary<string, string> Texts = new Dictionary<string, string>();

        public static string GetValue(string key)
        {
            string text;
            return Texts.TryGetValue(key, out text) ? text : key;
        }
    }
}

namespace PHIFunctionLibrary.Libs
{
    // The host's event store, kept in memory.
    public static class SVEvent
    {
        private static readonly List<object[]> events = new List<object[]>();

        public static void SaveEvent(string eventName, string value1, int value2, int value3, string value4, string value5)
        {
            events.Add(new object[] { eventName, value1, value2, value3, value4, value5 });
        }

        public static string[] GetEventProperties()
        {
            return events.Select(values => string.Join("; ", values)).ToArray();
        }
    }

    public static class SVApplications
    {
        public static void RestartEngine(string engine)
        {
            Console.WriteLine("Engine restarted: " + engine);
        }
    }
}
