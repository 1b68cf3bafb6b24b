// Stand-in for Microsoft.WindowsAPICodePack.Taskbar (not served by any registry here): there is
// no Windows taskbar, so the manager only keeps the last progress state and value.
namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress,
        Indeterminate,
        Normal,
        Error,
        Paused
    }

    public class TaskbarManager
    {
        private static readonly TaskbarManager instance = new TaskbarManager();
        private TaskbarProgressBarState state;
        private int value;
        private int maximum;

        public static TaskbarManager Instance
        {
            get { return instance; }
        }

        public void SetProgressState(TaskbarProgressBarState state)
        {
            this.state = state;
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
            value = currentValue;
            maximum = maximumValue;
        }
    }
}
