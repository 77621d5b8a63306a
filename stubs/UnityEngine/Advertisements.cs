// Stand-in for Unity Ads (UnityEngine.Advertisements), not rebuilt: no ad network here, so a show
// reports its result on the next frame, Failed unless a test's own call sets nextResult; plus the
// empty namespaces the scripts import.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        /// <summary>Only a test sets this.</summary>
        public static ShowResult nextResult = ShowResult.Failed;
        public static void Initialize(string gameId) { }
        public static void Show(string zoneId, ShowOptions options)
        {
            ShowResult result = nextResult;
            Engine.nextFrame.Add(() => options.resultCallback?.Invoke(result));
        }
        internal static void Reset() { nextResult = ShowResult.Failed; }
    }
}

namespace UnityEngine.UI { internal class Namespace { } }
namespace UnityEngine.SocialPlatforms { internal class Namespace { } }
