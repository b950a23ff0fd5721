// Stand-ins for outside types that the ported code only names: the IVI driver adapter, the Expat
// attribute list and the C++/CLI marshalling buffer. Declared only.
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
    internal struct char_buffer { }
}
