/*
 * Empty struct whose SpecialName CopyFrom body is empty, so copying alters no data.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using std;

namespace std {
    internal struct StringAllocator
    {
        [SpecialName]
        public unsafe static void CopyFrom(StringAllocator* thisObj, StringAllocator* lhsObj) { 
        }
    }
}
