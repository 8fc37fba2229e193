// Stand-in for the Facebook SDK for Unity (namespace Facebook.Unity): nothing is sent anywhere;
// each call is recorded and printed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Facebook.Unity
{
    public static class FB
    {
        /// <summary>The calls made, in order, as printed.</summary>
        public static readonly List<string> calls = new List<string>();
        public static bool IsInitialized { get; private set; }

        public static void Init(Action onInitComplete)
        {
            IsInitialized = true;
            Record("FB.Init");
            onInitComplete();
        }

        public static void ActivateApp() { Record("FB.ActivateApp"); }

        public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null)
        {
            string args = parameters == null ? "" : " " + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value));
            Record("FB.LogAppEvent " + logEvent + args);
        }

        static void Record(string call)
        {
            calls.Add(call);
            Console.WriteLine("app event: " + call);
        }

        internal static void Reset()
        {
            calls.Clear();
            IsInitialized = false;
        }
    }
}
