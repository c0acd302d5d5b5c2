// Stand-in for WPF's System.Windows.MessageBox (Mono has no WPF): shown as a Windows Forms message
// box with the same text, caption and buttons, its answer mapped back. A test may set Answer to take
// the text and give the answer instead of showing a window; the program never sets it.
namespace System.Windows
{
    public enum MessageBoxButton { OK = 0, YesNo = 4 }

    public enum MessageBoxResult { None = 0, OK = 1, Yes = 6, No = 7 }

    public static class MessageBox
    {
        public static Func<string, MessageBoxResult> Answer;

        public static MessageBoxResult Show(string messageBoxText)
        {
            return Show(messageBoxText, "", MessageBoxButton.OK);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            if (Answer != null)
                return Answer(messageBoxText);
            return (MessageBoxResult)Forms.MessageBox.Show(messageBoxText, caption, (Forms.MessageBoxButtons)button);
        }
    }
}
