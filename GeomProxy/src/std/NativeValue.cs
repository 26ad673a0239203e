/*
 * 24-byte value type laid out to match a native class; Apply passes both pointers to Module1.ru
 * and does nothing when target is null.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass, UnsafeValueType]
    internal struct NativeValue
    {
        [SpecialName]
        unsafe public static void Apply(NativeValue* target, NativeValue* argument)
        {
            if (target != null)
            {
                Module1.ru(target, argument);
            }
        }

    }
}
