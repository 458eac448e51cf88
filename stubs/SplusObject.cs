// Stand-in for the control processor's SIMPL+ runtime, not the real one: the base class of a
// module, written from the module's own calls. Each event handler and each wait's callback runs on
// a thread of its own, but one thread of a module runs at a time, in the order the events came, and
// it gives way only inside Functions.Delay and when it ends. Times are in hundredths of a second.
using System;
using System.Collections.Generic;
using System.Threading;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    public abstract class SplusObject
    {
        public delegate void WaitFunction(object stateInfo);

        // Index to signal, filled by the module's LogosSplusInitialize; the host finds its signals here.
        public readonly Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        public readonly Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        public readonly Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        public readonly Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        public readonly Dictionary<uint, BufferInput> m_StringInputList = new Dictionary<uint, BufferInput>();
        public readonly Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        public readonly Dictionary<uint, UShortParameter> m_ParameterList = new Dictionary<uint, UShortParameter>();

        protected SplusStructureBase NVRAM;

        [ThreadStatic] static SplusObject running;
        readonly object turnGate = new object();
        long nextTurn, servingTurn;
        readonly Dictionary<string, Wait> waits = new Dictionary<string, Wait>();

        protected SplusObject(string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType) { }

        public abstract void LogosSplusInitialize();

        public abstract object FunctionMain(object __obj__);

        // Runs the handlers on threads of their own, each in its turn.
        internal void Raise(List<InputChangeHandlerWrapper> handlers)
        {
            foreach (InputChangeHandlerWrapper handler in handlers)
                Start(handler.Invoke, new SignalEventArgs());
        }

        void Start(Action<object> work, object argument)
        {
            long turn = TakeTurn();
            new Thread(() =>
            {
                AwaitTurn(turn);
                running = this;
                try { work(argument); }
                finally { running = null; PassTurn(); }
            }) { IsBackground = true }.Start();
        }

        long TakeTurn() { lock (turnGate) return nextTurn++; }

        void AwaitTurn(long turn)
        {
            lock (turnGate)
                while (servingTurn != turn)
                    Monitor.Wait(turnGate);
        }

        void PassTurn()
        {
            lock (turnGate)
            {
                servingTurn++;
                Monitor.PulseAll(turnGate);
            }
        }

        // Sleeps, letting the module's other threads run meanwhile when called from one of them.
        internal static void Pause(int hundredths)
        {
            SplusObject module = running;
            if (module == null) { Thread.Sleep(hundredths * 10); return; }
            module.PassTurn();
            Thread.Sleep(hundredths * 10);
            module.AwaitTurn(module.TakeTurn());
        }

        // Does nothing while a wait of that name is pending.
        public void CreateWait(string name, int time, WaitFunction callback)
        {
            Wait wait;
            lock (waits)
            {
                if (waits.ContainsKey(name)) return;
                waits[name] = wait = new Wait(this, name);
            }
            new Thread(() =>
            {
                Thread.Sleep(time * 10);
                Start(state => { if (!wait.Cancelled) callback(state); }, wait);
            }) { IsBackground = true }.Start();
        }

        public void CancelWait(string name)
        {
            lock (waits)
                if (waits.Remove(name, out Wait wait))
                    wait.Cancelled = true;
        }

        internal void RemoveWait(Wait wait)
        {
            lock (waits)
                if (waits.TryGetValue(wait.Name, out Wait pending) && pending == wait)
                    waits.Remove(wait.Name);
        }

        public void MakeString(StringOutput target, string format, params object[] args) => target.UpdateValue(string.Format(format, args));

        public int Byte(CrestronString source, int position) => source.ByteAt(position);

        public void SetByte(CrestronString target, int position, int value) => target.SetByteAt(position, value);

        public void Print(string format, params object[] args) => ProcessorConsole.Print(string.Format(format, args));

        public SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) => new SplusExecutionContext();

        public SplusExecutionContext SplusThreadStartCode(Wait wait) => new SplusExecutionContext();

        public SplusExecutionContext SplusFunctionMainStartCode() => new SplusExecutionContext();

        public void ObjectCatchHandler(Exception e) => ProcessorConsole.Print(e + "\r\n");

        public void ObjectFinallyHandler() { }

        public void ObjectFinallyHandler(SignalEventArgs args) { }

        // The host calls FunctionMain only once the module is initialised, so there is nothing to wait for.
        public void WaitForInitializationComplete() { }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SignalEventArgs { }

    public class Wait
    {
        readonly SplusObject owner;
        internal readonly string Name;
        internal volatile bool Cancelled;

        internal Wait(SplusObject owner, string name)
        {
            this.owner = owner;
            Name = name;
        }

        public void RemoveFromList() => owner.RemoveWait(this);
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject caller) { }

        // The module's NVRAM structure has no members, so there is nothing to register.
        public void PopulateCustomAttributeList(bool value) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int value, bool first, bool second) { }
    }
}
