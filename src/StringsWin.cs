/*
 * Constant display strings for connecting, success, failure and an error caption.
 */
namespace Dravidor.Windows
{
    public static class StringsWin
    {
        public const string Connecting = "Connecting",
            ConnectionSuccessfulText = "Connected.",
            ConnectionFailedText = "Could not connect.",
            ConnectionFailedCaption = "Error";
    }
}
