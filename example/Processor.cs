// Plays the control processor's part, and no more: creates the module for zones 1, 2 and 3 as the
// processor does (LogosSplusInitialize, ZONE, FunctionMain), wires them as a programmer would
// (zone 1 on the receiver's port, zones 2 and 3 relayed through zone 1), sets inputs from lines
// "ZONE SIGNAL VALUE" and prints each output change as such a line. Serial text shows each byte
// outside printable ASCII, and the backslash, as \xNN, and 13 as \r; input takes both forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Crestron.Logos.SplusObjects;
using Stubs;
using UserModule_AVR_600_400_V3;

namespace Example
{
    public sealed class Processor
    {
        readonly Action<string> print;
        /// <summary>
        /// Output handlers run on the modules' threads and on the receiver's thread, so this lock
        /// keeps whole lines from interleaving.
        /// </summary>
        readonly object printGate = new object();
        /// <summary>
        /// Indexed by zone number, so slot 0 stays null; each entry maps a signal name such as TX$
        /// to its stub object.
        /// </summary>
        readonly Dictionary<string, object>[] signals = new Dictionary<string, object>[4];

        // Without the receiver, nothing answers on zone 1's port.
        public Processor(Action<string> print, bool withReceiver = true)
        {
            this.print = print;
            for (int zone = 1; zone <= 3; zone++)
            {
                var module = new UserModuleClass_AVR_600_400_V3("AVR_600_400_V3_" + zone, zone.ToString(CultureInfo.InvariantCulture), CrestronStringEncoding.eEncodingASCII);
                // LogosSplusInitialize fills the module's index lists, which Signals reads, and
                // ZONE is set before FunctionMain runs so the main code can read it.
                module.LogosSplusInitialize();
                signals[zone] = Signals(module);
                ((UShortParameter)signals[zone]["ZONE"]).Value = (ushort)zone;
                module.FunctionMain(null);
                // Watch comes after FunctionMain, so output changes made during that call are not
                // printed.
                Watch(zone);
            }
            // Zone 1's TX$ bytes go to the receiver, whose answers are appended to zone 1's RX$,
            // which starts that module's serial handlers.
            if (withReceiver) Signal<StringOutput>(1, "TX$").Changed += new Receiver(Signal<BufferInput>(1, "RX$").AddBytes).Write;
            for (int zone = 2; zone <= 3; zone++)
            {
                // Zone 1 carries zones 2 and 3: each one's TX$ feeds zone 1's ZONEnTX$, and zone
                // 1's ZONEnRX$ feeds that zone's RX$.
                Signal<StringOutput>(zone, "TX$").Changed += Signal<BufferInput>(1, $"ZONE{zone}TX$").AddBytes;
                Signal<StringOutput>(1, $"ZONE{zone}RX$").Changed += Signal<BufferInput>(zone, "RX$").AddBytes;
            }
        }

        T Signal<T>(int zone, string name) => (T)signals[zone][name];

        // The signals by name, as the module's index constants and its lists give them.
        static Dictionary<string, object> Signals(SplusObject module)
        {
            // Analog and string lists share a kind, so one index constant is tried in both; if
            // both hold the index, the string list's entry wins.
            var lists = new (string Kind, IDictionary List)[]
            {
                ("DigitalInput", module.m_DigitalInputList), ("DigitalOutput", module.m_DigitalOutputList),
                ("AnalogSerialInput", module.m_AnalogInputList), ("AnalogSerialInput", module.m_StringInputList),
                ("AnalogSerialOutput", module.m_AnalogOutputList), ("AnalogSerialOutput", module.m_StringOutputList),
                ("Parameter", module.m_ParameterList),
            };
            var signals = new Dictionary<string, object>();
            foreach (FieldInfo field in module.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Static))
            {
                if (!field.IsLiteral || !field.Name.EndsWith("__", StringComparison.Ordinal)) continue;
                string bare = field.Name.Substring(0, field.Name.Length - 2);
                // For a constant named TX__DOLLAR____AnalogSerialOutput__, bare drops the trailing
                // __, the last __ splits off AnalogSerialOutput as the kind, and TX__DOLLAR__
                // becomes TX$.
                int split = bare.LastIndexOf("__", StringComparison.Ordinal);
                foreach ((string kind, IDictionary list) in lists)
                    if (kind == bare.Substring(split + 2) && list.Contains(field.GetValue(null)))
                        signals[bare.Substring(0, split).Replace("__DOLLAR__", "$")] = list[field.GetValue(null)];
            }
            return signals;
        }

        void Watch(int zone)
        {
            foreach ((string name, object signal) in signals[zone])
            {
                // Value outputs report only real changes, but a string output reports every
                // update, so the same text can print twice.
                if (signal is ValueOutput value) value.Changed += v => Print($"{zone} {name} {v}");
                if (signal is StringOutput text) text.Changed += s => Print($"{zone} {name} {Escape(s)}");
            }
        }

        void Print(string line)
        {
            lock (printGate) print(line);
        }

        public void Input(string line)
        {
            if (line.Trim().Length == 0) return;
            // A count of 3 keeps any spaces in the value, so serial text may contain them.
            string[] parts = line.Split(' ', 3);
            object signal = null;
            if (!int.TryParse(parts[0], out int zone) || zone < 1 || zone > 3) Print("unknown zone: " + line);
            else if (parts.Length < 3 || !signals[zone].TryGetValue(parts[1], out signal)) Print("unknown input: " + line);
            else if (!Set(signal, parts[2])) Print("not an input, or a bad value: " + line);
        }

        static bool Set(object signal, string value)
        {
            switch (signal)
            {
                case DigitalInput digital when ushort.TryParse(value, out ushort number): digital.Value = number; return true;
                case AnalogInput analog when ushort.TryParse(value, out ushort number): analog.UshortValue = number; return true;
                // Outputs and parameters fall to default, so they cannot be set from a line.
                case BufferInput buffer: buffer.AddBytes(Unescape(value)); return true;
                default: return false;
            }
        }

        static string Escape(string bytes)
        {
            var text = new StringBuilder();
            // For example, 13 becomes \r, byte 16 becomes \x10 and a backslash becomes \x5C, so
            // Unescape can read the line back.
            foreach (char c in bytes)
                text.Append(c == '\r' ? "\\r" : c < 32 || c > 126 || c == '\\' ? $"\\x{(int)c:X2}" : c.ToString());
            return text.ToString();
        }

        /// <summary>
        /// Hex digits match in either case; a backslash not followed by r or two hex digits is kept
        /// as it is.
        /// </summary>
        static string Unescape(string text) =>
            Regex.Replace(text, @"\\x([0-9A-Fa-f]{2})|\\r", m => m.Value == @"\r" ? "\r" : ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
    }
}
