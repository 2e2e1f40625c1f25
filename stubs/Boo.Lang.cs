// Stand-in for the Boo runtime (Boo.Lang.dll) that Unity's compiled UnityScript calls: only the members the game calls.
using System;

namespace Boo.Lang
{
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string lhs, object rhs)
        {
            return lhs + rhs;
        }

        public static object Coerce(object value, Type toType)
        {
            return value == null ? null : Convert.ChangeType(value, toType);
        }
    }
}
