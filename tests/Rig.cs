// The example's wiring class with its printed lines collected, for the tests to wait on.
using System;
using System.Collections.Generic;
using System.Threading;
using Example;
using Xunit.Sdk;

namespace Tests
{
    sealed class Rig : IDisposable
    {
        readonly List<string> lines = new List<string>();
        readonly Processor processor;

        public Rig(bool withReceiver = true) => processor = new Processor(Add, withReceiver);

        void Add(string line)
        {
            lock (lines)
            {
                lines.Add(line);
                Monitor.PulseAll(lines);
            }
        }

        public void Send(params string[] inputs)
        {
            foreach (string input in inputs) processor.Input(input);
        }

        // Waits for each line in turn, each after the one before; gives the position after the last.
        public int Expect(int from, params string[] expected)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(30);
            lock (lines)
                foreach (string line in expected)
                    while (true)
                    {
                        int at = lines.IndexOf(line, from);
                        if (at >= 0) { from = at + 1; break; }
                        if (DateTime.UtcNow >= end) throw new XunitException($"no \"{line}\" after line {from} of:\n{string.Join("\n", lines)}");
                        Monitor.Wait(lines, TimeSpan.FromMilliseconds(200));
                    }
            return from;
        }

        public int Expect(params string[] expected) => Expect(0, expected);

        public bool Printed(string line, int from = 0)
        {
            lock (lines) return lines.IndexOf(line, from) >= 0;
        }

        // Enables zone 1 and waits for the first status replies, up to the volume.
        public int Enable()
        {
            Send("1 ENABLE 1");
            return Expect("1 POWEROFFFB 1", "1 VOLUME$ 30.0");
        }

        // Enables zone 1 and then powers the receiver on.
        public int On()
        {
            Enable();
            Send("1 POWERON 1");
            return Expect("1 POWERONFB 1", "1 SOURCEFB 1");
        }

        public void Dispose() => Send("1 ENABLE 0", "2 ENABLE 0", "3 ENABLE 0");
    }
}
