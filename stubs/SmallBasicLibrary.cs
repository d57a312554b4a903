// Stands in for Small Basic's runtime library (SmallBasicLibrary.dll), which no package registry serves:
// only the members that the program calls, with the text window on the console.
using System;
using System.Globalization;
using System.IO;

#pragma warning disable CS0660, CS0661
namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private readonly string text;

        private Primitive(string text)
        {
            this.text = text;
        }

        private double Number => IsNumber(text, out double number) ? number : 0;

        public static implicit operator Primitive(string text) => new Primitive(text);

        public static implicit operator Primitive(double number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));

        public static Primitive operator +(Primitive a, Primitive b) =>
            IsNumber(a.text, out double x) && IsNumber(b.text, out double y) ? x + y : a.text + b.text;

        public static Primitive operator /(Primitive a, Primitive b) => a.Number / b.Number;

        public static Primitive operator ==(Primitive a, Primitive b) =>
            Of(IsNumber(a.text, out double x) && IsNumber(b.text, out double y) ? x == y : a.text == b.text);

        public static Primitive operator !=(Primitive a, Primitive b) => Of(!ConvertToBoolean(a == b));

        public static Primitive operator <=(Primitive a, Primitive b) => Of(a.Number <= b.Number);

        public static Primitive operator >=(Primitive a, Primitive b) => Of(a.Number >= b.Number);

        public static Primitive op_And(Primitive a, Primitive b) => Of(ConvertToBoolean(a) && ConvertToBoolean(b));

        public static bool ConvertToBoolean(Primitive value) => string.Equals(value.text, "True", StringComparison.OrdinalIgnoreCase);

        public override string ToString() => text;

        internal static bool IsNumber(string text, out double number) =>
            double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);

        private static Primitive Of(bool value) => value ? "True" : "False";
    }

    public static class TextWindow
    {
        public static Primitive BackgroundColor { set => Console.BackgroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }

        public static Primitive ForegroundColor { set => Console.ForegroundColor = Enum.Parse<ConsoleColor>(value.ToString(), true); }

        public static void Write(Primitive value) => Console.Write(value);

        public static void WriteLine(Primitive value) => Console.WriteLine(value);

        public static Primitive ReadNumber()
        {
            double number;
            while (!Primitive.IsNumber(Console.ReadLine() ?? throw new EndOfStreamException(), out number))
            {
            }
            return number;
        }

        /// <summary>
        /// This stub always prints the prompt and waits for a key only on an interactive console,
        /// whereas Small Basic pauses only while its text window is visible.
        /// </summary>
        public static void PauseIfVisible()
        {
            Console.WriteLine("Press any key to continue...");
            if (!Console.IsInputRedirected && !Console.IsOutputRedirected)
            {
                Console.ReadKey(true);
            }
        }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
        }

        public static void EndProgram() => Console.ResetColor();
    }
}
