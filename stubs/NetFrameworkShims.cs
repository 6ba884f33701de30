// Stand-in: framework members that .NET Framework 4.8 lacks and the program calls
// (Math.Asinh/Acosh/Clamp, RandomNumberGenerator.GetBytes(int),
// string.Contains(string, StringComparison), array ranges, and
// ApplicationConfiguration.Initialize as the WinForms generator emits it).
using System.Security.Cryptography;

namespace SyvaTro
{
    internal static class NetFrameworkShims
    {
        extension(Math)
        {
            // Large negative x cancels to zero: Asinh(-1e9) is negative infinity here, but about
            // -21.42 in .NET's Math.Asinh.
            public static double Asinh(double x) => Math.Log(x + Math.Sqrt(x * x + 1));

            public static double Acosh(double x) => Math.Log(x + Math.Sqrt(x * x - 1));

            // min above max passes here, whereas .NET's Math.Clamp throws ArgumentException.
            public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
        }

        extension(RandomNumberGenerator)
        {
            public static byte[] GetBytes(int count)
            {
                var bytes = new byte[count];
                using (var rng = RandomNumberGenerator.Create())
                    rng.GetBytes(bytes);
                return bytes;
            }
        }

        public static bool Contains(this string text, string value, StringComparison comparison) => text.IndexOf(value, comparison) >= 0;
    }

    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    internal static class RuntimeHelpers
    {
        // What the compiler calls for array[range].
        public static T[] GetSubArray<T>(T[] array, Range range)
        {
            var (offset, length) = range.GetOffsetAndLength(array.Length);
            var result = new T[length];
            Array.Copy(array, offset, result, 0, length);
            return result;
        }
    }
}
