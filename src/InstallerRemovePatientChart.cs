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
                    // The key is the product's path and the property name, so each product keeps its own entries.
                    // Each entry holds that product's property value.
                    prod[obj.Path.ToString() + "." + p.Name] = System.Convert.ToString(p.Value);
                }
            }
        }
        public Dictionary<string, string> prod = new Dictionary<string, string>();
        public Dictionary<string, string> path = new Dictionary<string, string>();
    }
}
