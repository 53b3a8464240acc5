/*
 * Holds a content string and a nullable score in private fields. For each field it stores the raw
 * address of a static getter, and for an empty hook it stores one more address, each in its own
 * one-element nint array. The static constructor fills these arrays once, before the type is first
 * used. A getter called through its stored address returns that field from the instance passed in.
 */
using System;

namespace KaizenModel
{
    public partial class AzureResp
    {
        private string content;
        /// <summary>
        /// Nullable and null until assigned, so the score getter can return null as well as a
        /// number.
        /// </summary>
        private float? score;

        private static nint[] contentAccessor;
        private static nint[] scoreAccessor;
        private static nint[] loadHook;

        static AzureResp()
        {
            InitLoadHook();
            InitScoreAccessor();
            InitContentAccessor();
        }

        private static string GetContent(AzureResp a) => a.content;

        private static unsafe void InitContentAccessor()
        {
            contentAccessor = new nint[1];
            contentAccessor[0] = (nint)(delegate*<AzureResp, string>)&GetContent;
        }

        private static float? GetScore(AzureResp a) => a.score;

        private static unsafe void InitScoreAccessor()
        {
            scoreAccessor = new nint[1];
            scoreAccessor[0] = (nint)(delegate*<AzureResp, float?>)&GetScore;
        }

        private static unsafe void InitLoadHook()
        {
            loadHook = new nint[1];
            loadHook[0] = (nint)(delegate*<object, void>)&OnTypeLoaded;
        }

        private static void OnTypeLoaded(object instance)
        {
        }
    }
}
