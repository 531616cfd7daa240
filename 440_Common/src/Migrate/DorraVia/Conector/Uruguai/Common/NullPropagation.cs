/*
 * Extension methods that run a selector or action only when the receiver is neither null nor equal
 * to default(T). Otherwise they return a default or a fallback. For value types this means zero or
 * false also count as missing.
 */
using System;

namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public static class NullPropagation
    {
        public static T1 With<T, T1>(this T obj, Func<T, T1> selector)
        {
            // Example: 0.With(x => x + 1) returns 0, because 0 equals default(int) and the
            // selector never runs.
            return obj == null || obj.Equals(default(T)) ? default(T1) : selector(obj);
        }

        public static T1 Else<T, T1>(this T obj, Func<T, T1> selector, T1 @else = default)
        {
            return obj != null && !obj.Equals(default(T)) ? selector(obj) : @else;
        }

        public static T Do<T>(this T obj, Action<T> @do)
        {
            if (obj != null && !obj.Equals(default(T)))  @do(obj);

            return obj;
        }

        public static T If<T>(this T obj, Func<T, bool> condition)
        {
            // The object is returned only when the condition holds; otherwise the default value is returned.
            if (obj != null && !obj.Equals(default(T)) && condition(obj)) return obj;

            return default(T);
        }

        public static T ApplyContinuation<T, T1>(this T obj, Action<System.Threading.Tasks.Task<T1>> continuation)
            where T: System.Threading.Tasks.Task<T1>
        {
            // The continuation is attached, but the original task is returned, not the
            // continuation task.
            if (obj != null && continuation != null) obj.ContinueWith(continuation);

            return obj;
        }
    }
}
