using System.Runtime;
using System.Runtime.CompilerServices;
using std;

namespace std {
    internal struct NativeValueFive
    {
        /// <summary>
        /// The body is empty; nothing is copied.
        /// </summary>
        [SpecialName]
        public unsafe static void CopyFrom(NativeValueFive* obj, NativeValueFive* lhs) {
        }
    }
}
