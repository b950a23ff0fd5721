// Stand-in for Agilent.Physics.HadsErrorBuilder, the instrument error library, which is not to be
// had here. The latch wrappers only take its shared instance.
namespace Agilent.Physics
{
    public sealed class HadsErrorBuilder
    {
        public static readonly HadsErrorBuilder Instance = new HadsErrorBuilder();
    }
}
