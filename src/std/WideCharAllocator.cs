/*
 * Empty struct whose CopyFrom does nothing, so a copy between instances leaves both unchanged.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using std;

namespace std {
    internal struct WideCharAllocator
    {
        [SpecialName]
        public unsafe static void CopyFrom(WideCharAllocator* obj, WideCharAllocator* lhs) {
        }
   }
}
