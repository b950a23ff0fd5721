// Stand-ins for outside types that the ported code only names: the IVI driver adapter, the Expat
// attribute list, the C++/CLI marshalling buffer and the C++/CLI module type. Declared only.
namespace Keysight.Physics.IVIDriverAdapter
{
    internal class MD2DriverAdapter { }
}

namespace CppExpat
{
    internal struct XmlAttributes { }
}

namespace msclr.interop.details
{
    internal struct xf { }
}

namespace HostAssembly
{
    internal class ThisModule { }
}
