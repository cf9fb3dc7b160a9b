// Stand-in for the Outlook object model: only the types that the add-in declares fields of.
namespace Microsoft.Office.Interop.Outlook
{
    public interface _Application
    {
    }

    public interface NameSpace
    {
    }
}
