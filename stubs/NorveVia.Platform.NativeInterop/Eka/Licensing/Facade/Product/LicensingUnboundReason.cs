// Stand-in for the native platform's interop assembly (NorveVia.Platform.NativeInterop), which is not available here.
namespace NorveVia.Platform.NativeInterop.Eka.Licensing.Facade.Product
{
    public enum LicensingUnboundReason
    {
        None,
        Expired,
        Replaced
    }
}
