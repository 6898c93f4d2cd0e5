// The WinRTLegacy namespace: WindowsPlugin.cs imports it but calls nothing in it.
namespace WinRTLegacy
{
}
