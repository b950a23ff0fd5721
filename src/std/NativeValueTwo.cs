using System.Runtime;
using System.Runtime.CompilerServices;
using std;

namespace std {
    internal struct NativeValueTwo
    {
        /// <summary>
        /// The body is empty, so neither operand is changed.
        /// </summary>
        [SpecialName]
        public unsafe static void CopyFrom(NativeValueTwo* obj, NativeValueTwo* lhs) {
        }
   }
}
