// Stand-in for the emulator's window metrics object (AutWinMetrics): the session window's rectangle.
namespace EmulatorStandIn
{
    using AutWinMetricsTypeLibrary;

    public sealed class WinMetrics : HostObject, IAutWinMetrics
    {
        WinMetrics() : base(typeof(IWmetEvent))
        {
        }

        public void SetWindowRect(int left, int top, int right, int bottom)
        {
            Attached().WindowRect = new[] { left, top, right, bottom };
        }

        public void GetWindowRect(out object left, out object top, out object right, out object bottom)
        {
            int[] rect = Attached().WindowRect;
            left = rect[0];
            top = rect[1];
            right = rect[2];
            bottom = rect[3];
        }
    }
}
