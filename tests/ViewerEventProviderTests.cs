/*
 * Tests that adding a handler to the viewer's event provider advises a sink on a fake connection
 * point, and that removing it unadvises that sink. The provider is built by reflection around the
 * fake. The test then calls each recorded sink directly, as the control would, and reads the
 * handler's output.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using RDVIEWER50ULib;
using Xunit;

namespace EVLAREL.Tests
{
    /// <summary>The report viewer's event provider: handlers reach the control through sinks.</summary>
    public class ViewerEventProviderTests
    {
        sealed class FakePoint : IConnectionPoint, IConnectionPointContainer
        {
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            int next = 1;
            /// <summary>
            /// Cookies start at 1 and increase, so each Advise gets its own dictionary key.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = next++; Sinks[pdwCookie] = pUnkSink; }
            public void Unadvise(int dwCookie) { Sinks.Remove(dwCookie); }
            /// <summary>
            /// Returns itself for any interface id, so sinks for every event land in one
            /// dictionary.
            /// </summary>
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { ppCP = this; }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        }

        static _DRdviewer50uEvents_Event NewProvider(FakePoint cp)
        {
            // The provider type is looked up by name in the interop assembly, and its constructor
            // takes the container.
            Type t = typeof(_DRdviewer50uEvents_Event).Assembly.GetType("RDVIEWER50ULib._DRdviewer50uEvents_EventProvider");
            return (_DRdviewer50uEvents_Event)Activator.CreateInstance(t, new object[] { cp });
        }

        [Fact]
        public void HandlerGetsTheControlsCallUntilRemoved()
        {
            var cp = new FakePoint();
            var provider = NewProvider(cp);
            string saved = null;
            _DRdviewer50uEvents_SaveFileFinishedEventHandler h = (name, type) => saved = name + ":" + type;
            provider.add_SaveFileFinished(h);
            provider.add_ReportFinished(() => { });

            // Handlers for two different events give two sinks.
            Assert.Equal(2, cp.Sinks.Count);
            foreach (_DRdviewer50uEvents_SinkHelper sink in cp.Sinks.Values)
            {
                sink.SaveFileFinished("a.pdf", 3);
            }
            Assert.Equal("a.pdf:3", saved);

            provider.remove_SaveFileFinished(h);
            // Only the SaveFileFinished sink is gone; the ReportFinished one remains.
            Assert.Single(cp.Sinks);
        }
    }
}
