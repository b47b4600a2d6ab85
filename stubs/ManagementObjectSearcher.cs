// Stand-in for System.Management's WMI searcher: Mono's throws NotImplementedException from this
// constructor, which FrmMain's field initialiser calls. The program creates it and queries nothing.
namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string scope, string queryString)
        {
        }
    }
}
