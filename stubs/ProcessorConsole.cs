// Stand-in for the control processor's console, not the real one: where a module's Print and its
// caught exceptions go. Here that is standard error, so that the host's own lines stay apart.
using System;

namespace Crestron.SimplSharp
{
    public static class ProcessorConsole
    {
        static readonly object gate = new object();

        public static void Print(string text)
        {
            lock (gate) Console.Error.Write(text);
        }
    }
}
