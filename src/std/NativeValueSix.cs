/*
 * Empty struct with an empty CopyFrom, so copying between two instances has no effect.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using std;

namespace std {
    internal struct NativeValueSix
    {
        [SpecialName]
        public unsafe static void CopyFrom(NativeValueSix* obj, NativeValueSix* lhs) {
        }
    }
}
