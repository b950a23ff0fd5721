/*
 * Empty struct whose CopyFrom has no body, so copying one onto another changes no state.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using std;

namespace std {
    internal struct EeHeaderAccessInfoAllocator
    {
        [SpecialName]
        public unsafe static void CopyFrom(EeHeaderAccessInfoAllocator* obj, EeHeaderAccessInfoAllocator* lhs) {
        }
    }
}
