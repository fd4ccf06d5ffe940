/*
 * Fixed strings for composing and splitting device command text: namespace prefixes, separators
 * for commands, parameters, reply fields and checksum, and the line terminator.
 */
namespace QuariRo.Contracts.Device.Commands
{
    public static class Command
    {
        public const string NewLine = "\n";

        public const string LauncherNamespace = "LAUNCHER";

        public const string FileSystemNamespace = "FS";

        public const string CommandDelimiter = ":";

        /// <summary>
        /// Both parameter delimiters are a single space, so either constant yields the same text.
        /// </summary>
        public const string CommandParameterDelimeter = " ";

        public const string ParameterDelimeter = " ";

        public const string ReplyDelimeter = ";";

        public const string ChecksumDelimeter = "$";
    }
}
