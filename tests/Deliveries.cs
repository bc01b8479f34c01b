using System;
using System.Collections.Generic;
using Stubs;
using Xunit;

namespace AlroNix.Tests
{
    /// <summary>
    /// A server object offering one source interface, and what its handlers received.
    /// </summary>
    internal sealed class Deliveries
    {
        public readonly Controller Server;
        public readonly List<object[]> Got = new List<object[]>();
        private readonly Type source;

        public Deliveries(Type sourceInterface)
        {
            source = sourceInterface;
            Server = new Controller(sourceInterface);
        }

        /// <summary>Called by a handler with the values it received.</summary>
        public void Record(params object[] values)
        {
            Got.Add(values);
        }

        /// <summary>Raises the event and checks that exactly one handler got exactly those values.</summary>
        public void Check(string name, params object[] args)
        {
            Got.Clear();
            Server.Raise(source, name, (object[])args.Clone());
            Assert.Single(Got);
            Assert.Equal(args, Got[0]);
        }

        /// <summary>Raises the event and returns how many handlers were called.</summary>
        public int Calls(string name, params object[] args)
        {
            Got.Clear();
            Server.Raise(source, name, args);
            return Got.Count;
        }

        public int Advised
        {
            get { return Server.Advised(source); }
        }
    }

    internal sealed class ToolId : IJHToolId
    {
    }

    internal sealed class ErrorEntry : JHErrorEntry
    {
    }

    internal sealed class DataEntries : JHDataEntry2List
    {
    }
}
