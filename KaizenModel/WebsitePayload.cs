/*
 * Same layout as Payload at a smaller scale: four private string fields, each with a static getter
 * whose address is kept in a one-element nint array, plus an empty hook taking an object. The
 * static constructor fills the five arrays once, hook first and then value4 down to value1.
 */
using System;

namespace KaizenModel
{
    public partial class WebsitePayload
    {
        private string value1;
        private string value2;
        private string value3;
        private string value4;

        private static nint[] value1Accessor;
        private static nint[] value2Accessor;
        private static nint[] value3Accessor;
        private static nint[] value4Accessor;
        private static nint[] loadHook;

        /// <summary>
        /// Each set-up writes only its own array, so reordering these calls changes nothing.
        /// </summary>
        static WebsitePayload()
        {
            InitLoadHook();
            InitValue4Accessor();
            InitValue3Accessor();
            InitValue2Accessor();
            InitValue1Accessor();
        }

        private static string GetValue1(WebsitePayload a) => a.value1;

        private static unsafe void InitValue1Accessor()
        {
            value1Accessor = new nint[1];
            // Stored as nint, the pointer keeps no type; casting it back to any signature other
            // than delegate*<WebsitePayload, string> before calling it is undefined behaviour.
            value1Accessor[0] = (nint)(delegate*<WebsitePayload, string>)&GetValue1;
        }

        private static string GetValue2(WebsitePayload a) => a.value2;

        private static unsafe void InitValue2Accessor()
        {
            value2Accessor = new nint[1];
            value2Accessor[0] = (nint)(delegate*<WebsitePayload, string>)&GetValue2;
        }

        private static string GetValue3(WebsitePayload a) => a.value3;

        private static unsafe void InitValue3Accessor()
        {
            value3Accessor = new nint[1];
            value3Accessor[0] = (nint)(delegate*<WebsitePayload, string>)&GetValue3;
        }

        private static string GetValue4(WebsitePayload a) => a.value4;

        private static unsafe void InitValue4Accessor()
        {
            value4Accessor = new nint[1];
            value4Accessor[0] = (nint)(delegate*<WebsitePayload, string>)&GetValue4;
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
