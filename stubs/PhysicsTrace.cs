// Stand-in for Agilent.Physics.Logging.PhysicsTrace, the instrument logging library, which is not
// to be had here. It writes through System.Diagnostics.Trace, so any trace listener sees it.
using System.Diagnostics;

namespace Agilent.Physics.Logging
{
    public static class PhysicsTrace
    {
        public static void Trace(TraceEventType eventType, string message)
        {
            System.Diagnostics.Trace.WriteLine(message, eventType.ToString());
        }
    }
}
