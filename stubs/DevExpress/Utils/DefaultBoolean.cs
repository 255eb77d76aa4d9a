// Stand-in for DevExpress (not served by any registry): only the members the Nómina sources use.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}
