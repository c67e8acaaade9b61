// Stand-in for the UnityScript and Boo runtime libraries that Unity ships, not those
// libraries: the few helpers the scripts, once compiled from UnityScript, still call.
using System.Globalization;

namespace UnityScript.Lang
{
    public static class UnityBuiltins
    {
        // Like JavaScript's parseFloat: a number read with invariant culture, NaN when there is none.
        public static float parseFloat(string value)
        {
            float result;
            return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : float.NaN;
        }
    }

    public static class Extensions
    {
        public static int get_length(string value)
        {
            return value.Length;
        }
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string left, string right)
        {
            return left + right;
        }

        public static string op_Addition(int left, string right)
        {
            return left.ToString(CultureInfo.InvariantCulture) + right;
        }
    }
}
