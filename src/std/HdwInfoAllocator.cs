/*
 * Empty struct whose SpecialName CopyFrom does nothing, so assignment leaves both operands
 * unchanged.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using std;

namespace std {
    internal struct HdwInfoAllocator
    {
        [SpecialName]
        public unsafe static void CopyFrom(HdwInfoAllocator* obj, HdwInfoAllocator* lhs) {
        }
    }
}
