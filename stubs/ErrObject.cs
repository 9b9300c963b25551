// Stand-in for VBA.ErrObject, the interface of the VBA type library that _xnErrors.Monitoring
// takes. The VBA runtime is not on this machine; no member of the interface is called, so it has none.
namespace VBA
{
    public interface ErrObject
    {
    }
}
