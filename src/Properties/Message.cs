// Stand-in: the program's message texts are hidden in data that is not part of this source, and no
// text is known for them, so each accessor gives back its own name.
namespace PNGmicro.Properties
{
    /// <summary>
    /// Every member gives a fixed text made by nameof at compile time, so repeated calls return
    /// equal strings and a caller shows the member's own identifier, such as PROCESS_FAILURE_TEXT,
    /// where a message text is expected.
    /// </summary>
    internal static class Message
    {
        /// <summary>
        /// The method-style accessors behave the same way as the properties below; only the call
        /// form differs, as in Message.ff() against Message.PROCESS_COMPLETE_TEXT.
        /// </summary>
        internal static string ff()
        {
            return nameof(ff);
        }

        internal static string fg()
        {
            return nameof(fg);
        }

        internal static string fh()
        {
            return nameof(fh);
        }

        internal static string fi()
        {
            return nameof(fi);
        }

        internal static string fj()
        {
            return nameof(fj);
        }

        internal static string fk()
        {
            return nameof(fk);
        }

        internal static string fp()
        {
            return nameof(fp);
        }

        internal static string un()
        {
            return nameof(un);
        }

        /// <summary>
        /// PNGmicroMessage303 and PNGmicroMessage304 return those names unchanged, digits included;
        /// nothing formats the numbers or looks them up.
        /// </summary>
        internal static string PNGmicroMessage303
        {
            get { return nameof(PNGmicroMessage303); }
        }

        internal static string PNGmicroMessage304
        {
            get { return nameof(PNGmicroMessage304); }
        }

        /// <summary>
        /// Renaming any member renames its text as well, because nameof follows the identifier at
        /// compile time.
        /// </summary>
        internal static string PROCESS_COMPLETE_TEXT
        {
            get { return nameof(PROCESS_COMPLETE_TEXT); }
        }

        internal static string PROCESS_FAILURE_TEXT
        {
            get { return nameof(PROCESS_FAILURE_TEXT); }
        }

        internal static string PROCESS_PROCESSING_TEXT
        {
            get { return nameof(PROCESS_PROCESSING_TEXT); }
        }

        internal static string PROCESS_SKIPED_TEXT_CONTINUING_REASON
        {
            get { return nameof(PROCESS_SKIPED_TEXT_CONTINUING_REASON); }
        }

        internal static string PROCESS_SKIPED_TEXT_STOP_REASON
        {
            get { return nameof(PROCESS_SKIPED_TEXT_STOP_REASON); }
        }

        internal static string PROCESS_SUCCESS_TEXT
        {
            get { return nameof(PROCESS_SUCCESS_TEXT); }
        }

        internal static string PROCESS_WARNING_TEXT
        {
            get { return nameof(PROCESS_WARNING_TEXT); }
        }
    }
}
