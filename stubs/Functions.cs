// Stand-in for the control processor's SIMPL+ runtime, not the real one: the library functions
// that the module calls, written from its calls. Positions count from 1; Delay is in hundredths
// of a second.
using System;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) => value != 0;

        public static int BoolToInt(bool value) => value ? 1 : 0;

        public static int Not(int value) => value == 0 ? 1 : 0;

        public static string Chr(int code) => ((char)(code & 255)).ToString();

        public static int Length(CrestronString source) => source.ToString().Length;

        public static string Mid(CrestronString source, int start, int length)
        {
            string text = source.ToString();
            int from = Math.Min(Math.Max(start, 1) - 1, text.Length);
            return text.Substring(from, Math.Min(Math.Max(length, 0), text.Length - from));
        }

        public static string Left(CrestronString source, int length) => Mid(source, 1, length);

        // The position of the first match, or 0.
        public static int Find(string match, CrestronString source) => source.ToString().IndexOf(match, StringComparison.Ordinal) + 1;

        // Takes the first count characters out of the buffer and returns them.
        public static string Remove(int count, CrestronString source) => source.Take(count);

        // Takes the first character out and returns its code; 0 from an empty buffer.
        public static int GetC(CrestronString source)
        {
            string first = source.Take(1);
            return first.Length == 0 ? 0 : first[0];
        }

        public static void ClearBuffer(CrestronString source) => source.UpdateValue("");

        // The value of the leading digits.
        public static int Atol(CrestronString source)
        {
            int value = 0;
            foreach (char c in source.ToString())
            {
                if (c < '0' || c > '9') break;
                value = value * 10 + (c - '0');
            }
            return value;
        }

        public static void Delay(int hundredths) => SplusObject.Pause(hundredths);
    }
}
