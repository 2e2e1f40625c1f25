// Stand-in for UnityScript's runtime library (UnityScript.Lang.dll): its growable Array and parseFloat, as the game calls them.
using System.Collections.Generic;
using System.Globalization;

namespace UnityScript.Lang
{
    public class Array
    {
        List<object> items;

        public Array(params object[] values)
        {
            items = new List<object>(values);
        }

        public int length
        {
            get { return items.Count; }
        }

        public object this[int index]
        {
            get { return items[index]; }
        }
    }

    public static class UnityBuiltins
    {
        public static float parseFloat(string value)
        {
            return float.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
