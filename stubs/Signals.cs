// Stand-in for the control processor's SIMPL+ runtime, not the real one: a module's signals and
// strings, written from the module's own calls. Strings hold bytes 0 to 255 as characters, count
// positions from 1 and keep at most their capacity. Inputs start their handlers on the module's
// threads; outputs tell the host of each change (digital, analog) or update (string).
using System;
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    public class CrestronString
    {
        readonly int capacity;
        string text = "";

        public CrestronString(CrestronStringEncoding encoding, int capacity, SplusObject owner) => this.capacity = capacity;

        public void UpdateValue(string value) { lock (this) text = Fit(value); }

        public override string ToString() { lock (this) return text; }

        string Fit(string value) => value.Length > capacity ? value.Substring(0, capacity) : value;

        internal void Append(string data) { lock (this) text = Fit(text + data); }

        // Past the end gives 0.
        internal int ByteAt(int position)
        {
            lock (this) return position >= 1 && position <= text.Length ? text[position - 1] : 0;
        }

        internal void SetByteAt(int position, int value)
        {
            lock (this)
                if (position >= 1 && position <= text.Length)
                    text = text.Substring(0, position - 1) + (char)(value & 255) + text.Substring(position);
        }

        // Takes the first count characters out and returns them.
        internal string Take(int count)
        {
            lock (this)
            {
                string first = text.Substring(0, Math.Min(Math.Max(count, 0), text.Length));
                text = text.Substring(first.Length);
                return first;
            }
        }
    }

    public class BufferInput : CrestronString
    {
        readonly SplusObject owner;
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();

        public BufferInput(uint index, int capacity, SplusObject owner) : base(CrestronStringEncoding.eEncodingASCII, capacity, owner) => this.owner = owner;

        // The port, or another module, appends bytes; the change handlers follow.
        public void AddBytes(string data)
        {
            Append(data);
            owner.Raise(OnSerialChange);
        }
    }

    public class InputChangeHandlerWrapper
    {
        readonly Func<object, object> handler;

        // The module always passes false as the second argument; nothing reads it.
        public InputChangeHandlerWrapper(Func<object, object> handler, bool flag) => this.handler = handler;

        internal void Invoke(object args) => handler(args);
    }

    public class DigitalInput
    {
        readonly SplusObject owner;
        ushort value;
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public readonly List<InputChangeHandlerWrapper> OnDigitalRelease = new List<InputChangeHandlerWrapper>();

        public DigitalInput(uint index, SplusObject owner) => this.owner = owner;

        // Push handlers run on 0 to 1, release handlers on 1 to 0.
        public ushort Value
        {
            get => value;
            set
            {
                ushort old = this.value;
                this.value = (ushort)(value == 0 ? 0 : 1);
                if (old != this.value) owner.Raise(this.value == 1 ? OnDigitalPush : OnDigitalRelease);
            }
        }
    }

    public class AnalogInput
    {
        readonly SplusObject owner;
        ushort value;
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();

        public AnalogInput(uint index, SplusObject owner) => this.owner = owner;

        // Each value that the host sets runs the change handlers.
        public ushort UshortValue
        {
            get => value;
            set
            {
                this.value = value;
                owner.Raise(OnAnalogChange);
            }
        }
    }

    public class UShortParameter
    {
        public UShortParameter(uint index, SplusObject owner) { }

        public ushort Value { get; set; }
    }

    // A digital or analog output: the host is told of each change.
    public abstract class ValueOutput
    {
        ushort value;
        public event Action<ushort> Changed;

        public ushort Value
        {
            get => value;
            set
            {
                if (this.value == value) return;
                this.value = value;
                Changed?.Invoke(value);
            }
        }
    }

    public class DigitalOutput : ValueOutput
    {
        public DigitalOutput(uint index, SplusObject owner) { }
    }

    public class AnalogOutput : ValueOutput
    {
        public AnalogOutput(uint index, SplusObject owner) { }
    }

    public class StringOutput
    {
        public event Action<string> Changed;

        public StringOutput(uint index, SplusObject owner) { }

        public void UpdateValue(string value) => Changed?.Invoke(value);

        public void UpdateValue(CrestronString value) => UpdateValue(value.ToString());
    }
}
