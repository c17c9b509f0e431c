// Stand-in for the ATR Lite host program: its manager's logger, which writes to standard error.
using System;

namespace ValviVik.ATR.MachineManagement
{
    public static class ATRLiteManager
    {
        public static readonly ATRLiteLogger Logger = new ATRLiteLogger();
    }

    public class ATRLiteLogger
    {
        public void Error(string message, Exception exception)
        {
            Console.Error.WriteLine("ERROR " + message + ": " + exception.Message);
        }
    }
}
