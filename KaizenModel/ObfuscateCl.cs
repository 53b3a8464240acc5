/*
 * Has no instance state; its static constructor only stores the address of an empty static method
 * taking an object in a one-element array.
 */
using System;

namespace KaizenModel
{
    public partial class ObfuscateCl
    {
        private static nint[] loadHook;

        static ObfuscateCl() => InitLoadHook();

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
