// Stand-in for Unity Ads (UnityEngine.Advertisements). There is no ad network: whether an ad is
// ready and how it ends come from one setting, the UNITY_ADS environment variable or
// Advertisement.simulacion: Finished (the default), Skipped, Failed or NotReady.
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
        public static string simulacion = Environment.GetEnvironmentVariable("UNITY_ADS") ?? "Finished";

        public static bool IsReady() => simulacion != "NotReady";

        public static bool IsReady(string placementId) => IsReady();

        public static void Show() => Show(null, new ShowOptions());

        public static void Show(string placementId, ShowOptions options)
        {
            ShowResult resultado = Enum.TryParse(simulacion, out ShowResult r) ? r : ShowResult.Failed;
            Console.WriteLine("ad shown" + (placementId == null ? "" : " at " + placementId) + ": " + resultado);
            options.resultCallback?.Invoke(resultado);
        }
    }
}
