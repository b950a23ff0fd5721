/*
 * Empty struct whose SpecialName CopyFrom has an empty body, so copying changes nothing.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using std;

namespace std {
    internal struct CharAllocator
    {
        [SpecialName]
        public unsafe static void CopyFrom(CharAllocator* thisObj, CharAllocator* lhsObj) {
        }
    }
}
