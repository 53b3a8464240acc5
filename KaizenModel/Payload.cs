/*
 * Holds nineteen private string fields, and for each one stores the raw address of a static getter
 * that returns that field from a given instance, each address in its own one-element nint array. A
 * further array holds the address of an empty hook taking an object. All twenty arrays are filled
 * once by the static constructor before the type is first used. Fields default to null, so a
 * getter returns null for any value never assigned.
 */
using System;

namespace KaizenModel
{
    public partial class Payload
    {
        /// <summary>
        /// The nineteen fields differ only in name; each has a matching GetValueN getter and
        /// valueNAccessor array, so adding a field means adding all three plus a call in the static
        /// constructor.
        /// </summary>
        private string value1;
        private string value2;
        private string value3;
        private string value4;
        private string value5;
        private string value6;
        private string value7;
        private string value8;
        private string value9;
        private string value10;
        private string value11;
        private string value12;
        private string value13;
        private string value14;
        private string value15;
        private string value16;
        private string value17;
        private string value18;
        private string value19;

        /// <summary>
        /// Each of these arrays has length one and keeps its pointer at index 0.
        /// </summary>
        private static nint[] value1Accessor;
        private static nint[] value2Accessor;
        private static nint[] value3Accessor;
        private static nint[] value4Accessor;
        private static nint[] value5Accessor;
        private static nint[] value6Accessor;
        private static nint[] value7Accessor;
        private static nint[] value8Accessor;
        private static nint[] value9Accessor;
        private static nint[] value10Accessor;
        private static nint[] value11Accessor;
        private static nint[] value12Accessor;
        private static nint[] value13Accessor;
        private static nint[] value14Accessor;
        private static nint[] value15Accessor;
        private static nint[] value16Accessor;
        private static nint[] value17Accessor;
        private static nint[] value18Accessor;
        private static nint[] value19Accessor;
        /// <summary>
        /// Points at OnTypeLoaded, whose parameter is object rather than Payload, so it has the
        /// same hook shape as the other model types.
        /// </summary>
        private static nint[] loadHook;

        /// <summary>
        /// Runs once, before the first instance is created or static member used. The hook is set
        /// first, then the accessors from value19 down to value1; since each set-up touches only
        /// its own array, the order has no effect. If any call here threw, every later use of
        /// Payload would fail with TypeInitializationException.
        /// </summary>
        static Payload()
        {
            InitLoadHook();
            InitValue19Accessor();
            InitValue18Accessor();
            InitValue17Accessor();
            InitValue16Accessor();
            InitValue15Accessor();
            InitValue14Accessor();
            InitValue13Accessor();
            InitValue12Accessor();
            InitValue11Accessor();
            InitValue10Accessor();
            InitValue9Accessor();
            InitValue8Accessor();
            InitValue7Accessor();
            InitValue6Accessor();
            InitValue5Accessor();
            InitValue4Accessor();
            InitValue3Accessor();
            InitValue2Accessor();
            InitValue1Accessor();
        }

        /// <summary>
        /// Static because only a static method's address can be taken with &amp; and stored as a
        /// managed function pointer.
        /// </summary>
        private static string GetValue1(Payload a) => a.value1;

        private static unsafe void InitValue1Accessor()
        {
            value1Accessor = new nint[1];
            // The cast to delegate*<Payload, string> fixes the exact signature, and the cast to
            // nint drops it; whoever calls through the value must cast back to this same
            // signature.
            value1Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue1;
        }

        private static string GetValue2(Payload a) => a.value2;

        private static unsafe void InitValue2Accessor()
        {
            value2Accessor = new nint[1];
            value2Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue2;
        }

        private static string GetValue3(Payload a) => a.value3;

        private static unsafe void InitValue3Accessor()
        {
            value3Accessor = new nint[1];
            value3Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue3;
        }

        /// <summary>
        /// Given a null Payload this throws NullReferenceException; a null result means only that
        /// value4 was never set.
        /// </summary>
        private static string GetValue4(Payload a) => a.value4;

        private static unsafe void InitValue4Accessor()
        {
            value4Accessor = new nint[1];
            value4Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue4;
        }

        private static string GetValue5(Payload a) => a.value5;

        private static unsafe void InitValue5Accessor()
        {
            value5Accessor = new nint[1];
            value5Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue5;
        }

        private static string GetValue6(Payload a) => a.value6;

        private static unsafe void InitValue6Accessor()
        {
            value6Accessor = new nint[1];
            value6Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue6;
        }

        private static string GetValue7(Payload a) => a.value7;

        private static unsafe void InitValue7Accessor()
        {
            value7Accessor = new nint[1];
            value7Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue7;
        }

        private static string GetValue8(Payload a) => a.value8;

        private static unsafe void InitValue8Accessor()
        {
            value8Accessor = new nint[1];
            value8Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue8;
        }

        private static string GetValue9(Payload a) => a.value9;

        private static unsafe void InitValue9Accessor()
        {
            value9Accessor = new nint[1];
            value9Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue9;
        }

        private static string GetValue10(Payload a) => a.value10;

        private static unsafe void InitValue10Accessor()
        {
            value10Accessor = new nint[1];
            value10Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue10;
        }

        /// <summary>
        /// Code holding the stored pointer can read this private field, because the getter itself
        /// runs inside the class.
        /// </summary>
        private static string GetValue11(Payload a) => a.value11;

        private static unsafe void InitValue11Accessor()
        {
            value11Accessor = new nint[1];
            value11Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue11;
        }

        private static string GetValue12(Payload a) => a.value12;

        private static unsafe void InitValue12Accessor()
        {
            value12Accessor = new nint[1];
            value12Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue12;
        }

        private static string GetValue13(Payload a) => a.value13;

        private static unsafe void InitValue13Accessor()
        {
            value13Accessor = new nint[1];
            value13Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue13;
        }

        private static string GetValue14(Payload a) => a.value14;

        private static unsafe void InitValue14Accessor()
        {
            value14Accessor = new nint[1];
            value14Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue14;
        }

        /// <summary>
        /// The unsafe modifier is needed because taking a method's address and casting function
        /// pointers is allowed only in an unsafe context.
        /// </summary>
        private static string GetValue15(Payload a) => a.value15;

        private static unsafe void InitValue15Accessor()
        {
            value15Accessor = new nint[1];
            value15Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue15;
        }

        private static string GetValue16(Payload a) => a.value16;

        private static unsafe void InitValue16Accessor()
        {
            value16Accessor = new nint[1];
            value16Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue16;
        }

        private static string GetValue17(Payload a) => a.value17;

        private static unsafe void InitValue17Accessor()
        {
            value17Accessor = new nint[1];
            value17Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue17;
        }

        private static string GetValue18(Payload a) => a.value18;

        private static unsafe void InitValue18Accessor()
        {
            value18Accessor = new nint[1];
            value18Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue18;
        }

        /// <summary>
        /// value19 is the last field declared and the first accessor the static constructor sets
        /// up.
        /// </summary>
        private static string GetValue19(Payload a) => a.value19;

        private static unsafe void InitValue19Accessor()
        {
            value19Accessor = new nint[1];
            value19Accessor[0] = (nint)(delegate*<Payload, string>)&GetValue19;
        }

        /// <summary>
        /// The hook's body is empty, so calling it through this address with any object, including
        /// null, does nothing.
        /// </summary>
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
