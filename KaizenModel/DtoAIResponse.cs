/*
 * Carries a title, three float scores, content and details as private fields. For each field it
 * keeps the raw address of a static getter in a one-element array, and one more array holds the
 * address of an empty hook taking an object. The static constructor fills all seven arrays once,
 * before the type is first used. The arrays hold plain nint values, so a caller must cast one back
 * to the exact function-pointer signature it was taken from before calling it.
 */
using System;

namespace KaizenModel
{
    public partial class DtoAIResponse
    {
        private string title;
        /// <summary>
        /// Unlike the nullable score in AzureResp, these floats default to 0, so an unset score
        /// reads back as 0 rather than null.
        /// </summary>
        private float firstScore;
        private float secondScore;
        private float thirdScore;
        private string content;
        private string details;

        private static nint[] titleAccessor;
        private static nint[] firstScoreAccessor;
        private static nint[] secondScoreAccessor;
        private static nint[] thirdScoreAccessor;
        private static nint[] contentAccessor;
        private static nint[] detailsAccessor;
        private static nint[] loadHook;

        /// <summary>
        /// Each set-up method writes only its own array, so this call order (details first, title
        /// last) can change without effect on the result.
        /// </summary>
        static DtoAIResponse()
        {
            InitLoadHook();
            InitDetailsAccessor();
            InitContentAccessor();
            InitThirdScoreAccessor();
            InitSecondScoreAccessor();
            InitFirstScoreAccessor();
            InitTitleAccessor();
        }

        private static string GetTitle(DtoAIResponse a) => a.title;

        private static unsafe void InitTitleAccessor()
        {
            titleAccessor = new nint[1];
            titleAccessor[0] = (nint)(delegate*<DtoAIResponse, string>)&GetTitle;
        }

        /// <summary>
        /// Called through the stored pointer with a null argument, this throws
        /// NullReferenceException rather than returning a default.
        /// </summary>
        private static float GetFirstScore(DtoAIResponse a) => a.firstScore;

        private static unsafe void InitFirstScoreAccessor()
        {
            firstScoreAccessor = new nint[1];
            firstScoreAccessor[0] = (nint)(delegate*<DtoAIResponse, float>)&GetFirstScore;
        }

        private static float GetSecondScore(DtoAIResponse a) => a.secondScore;

        private static unsafe void InitSecondScoreAccessor()
        {
            secondScoreAccessor = new nint[1];
            secondScoreAccessor[0] = (nint)(delegate*<DtoAIResponse, float>)&GetSecondScore;
        }

        private static float GetThirdScore(DtoAIResponse a) => a.thirdScore;

        private static unsafe void InitThirdScoreAccessor()
        {
            thirdScoreAccessor = new nint[1];
            thirdScoreAccessor[0] = (nint)(delegate*<DtoAIResponse, float>)&GetThirdScore;
        }

        private static string GetContent(DtoAIResponse a) => a.content;

        private static unsafe void InitContentAccessor()
        {
            contentAccessor = new nint[1];
            contentAccessor[0] = (nint)(delegate*<DtoAIResponse, string>)&GetContent;
        }

        private static string GetDetails(DtoAIResponse a) => a.details;

        private static unsafe void InitDetailsAccessor()
        {
            detailsAccessor = new nint[1];
            detailsAccessor[0] = (nint)(delegate*<DtoAIResponse, string>)&GetDetails;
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
