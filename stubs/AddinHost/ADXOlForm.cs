// Stand-in for Add-in Express's Outlook region form, which Outlook shows inside its own window.
// Here it is a plain Form that the host program runs in a window of its own.
namespace AddinExpress.OL
{
    public class ADXOlForm : System.Windows.Forms.Form
    {
    }
}
