using System.Collections.Generic;

namespace GalvoZa.BehavioralHealthC
{
    class InstallerRemovePatientChart
    {
        public void ListAllProducts()
        {
            // Enumerates installed products through WMI.
            System.Management.SelectQuery query = new System.Management.SelectQuery("Win32_Product");
            System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(query);
            foreach (System.Management.ManagementObject obj in searcher.Get())
            {
                foreach (System.Management.PropertyData p in obj.Properties)
                {
                    // The key is the property name, so each product overwrites the previous one.
                    // Each entry ends up holding the last product's path.
                    prod[p.Name] = obj.Path.ToString();
                }
            }
        }
        public Dictionary<string, string> prod = new Dictionary<string, string>();
        public Dictionary<string, string> path = new Dictionary<string, string>();
    }
}
