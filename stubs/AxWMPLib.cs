// Stand-in for AxWMPLib, the Windows Media Player ActiveX interop assembly, which no registry
// serves here. Player.cs only names the namespace and calls nothing in it.
namespace AxWMPLib
{
}
