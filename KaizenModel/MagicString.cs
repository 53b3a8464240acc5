/*
 * Defines forty named constants with explicit values 0 to 39 and no gaps.
 */
namespace KaizenModel
{
    public enum MagicString
    {
        /// <summary>
        /// Values are set explicitly, so inserting or reordering members shifts nothing, but
        /// changing a number changes which member an existing integer maps to.
        /// </summary>
        ACTIVATE_SUCCESS = 0,
        KEY_ALREADY_USED = 1,
        KEY_EXPIRED = 2,
        INVALID_KEY = 3,
        LICENSE_PERIODIC_RECHECK = 4,
        BLANK = 5,
        BLOCK = 6,
        ALLOK = 7,
        PRO = 8,
        TRIAL = 9,
        PROGRAM_START = 10,
        PROGRAM_EXIT = 11,
        ORDER_FEED = 12,
        SETTING_XML = 13,
        USER_DETAILS = 14,
        PNL = 15,
        PNL_EXIT = 16,
        ACCESS_BLOCKED = 17,
        SHOONYA_ORB = 18,
        SHOONYA_ORB_KAIZEN = 19,
        AUTOMOUSEMOVER = 20,
        TEXT2SPEECH = 21,
        FOCUS_SHIELD = 22,
        NIRVANA_TARGET = 23,
        DESKTOP_AUTHENTICATOR = 24,
        QUICK_OCR = 25,
        ONE_TIME = 26,
        CREDITS = 27,
        SUCCESS = 28,
        FAIL = 29,
        HELP = 30,
        FEEDBACK = 31,
        ISSUE = 32,
        KaizenSpeechStudio = 33,
        KaizenAutoMouseAutoClick = 34,
        KaizenShoonyaOrb = 35,
        KaizenStayFocused = 36,
        KaizenBlockAndLimit = 37,
        KaizenFastGameClicker = 38,
        /// <summary>
        /// Casting an int outside 0 to 39 still yields a MagicString, just not a named one, because
        /// C# enum casts do not check range.
        /// </summary>
        Kamac = 39,
    }
}
