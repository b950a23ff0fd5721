using System.Runtime;
using System.Runtime.CompilerServices;
using std;

namespace std {
    internal struct NativeValueFour
    {
        /// <summary>
        /// The body is empty; calls have no effect.
        /// </summary>
        [SpecialName]
        public unsafe static void CopyFrom(NativeValueFour* obj, NativeValueFour* lhs) {
        }
    }
}
