using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The temporary-element mode (taken from the temp-element monitor of the older BaseElement):
    /// while it is on, elements are built without an owner (copies, trees under construction) and
    /// are neither checked for an owner nor registered.
    /// </summary>
    public static class TempElementMonitorStatic
    {
        private static int createTempEntity = 0;

        /// <summary>
        /// Indicates whether the active object is allowed to create "temporary" objects.
        /// According to the proceeding of a generated object creation, tries to build tree structures
        /// (not yet having an owner), check changes in objects created, etc.
        /// </summary>
        /// <value>True, if the <see cref="CreateTempEntity"/> flag is enabled.</value>
        public static bool CreateTempEntity
        {
            get
            {
                return createTempEntity != 0;
            }
        }

        /// <summary>
        /// Turns the temporary-element mode on until the returned monitor is disposed.
        /// </summary>
        public static IDisposable TempElementCreation()
        {
            return new TempElementMonitor();
        }

        private sealed class TempElementMonitor : IDisposable
        {
            internal TempElementMonitor()
            {
                // A counter, not a flag, so monitors can nest. The mode stays on until the last
                // one is disposed.
                createTempEntity++;
            }

            public void Dispose()
            {
                // Disposing more monitors than were created throws instead of letting the count go
                // below zero.
                if (createTempEntity > 0)
                {
                    createTempEntity--;
                }
                else
                {
                    throw new InvalidOperationException("Temporary element creation ended more often than it was started.");
                }
            }
        }
    }
}
