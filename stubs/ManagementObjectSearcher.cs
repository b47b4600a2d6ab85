namespace System.Management { public class ManagementObjectSearcher { public ManagementObjectSearcher(string scope, string query) {} } }
