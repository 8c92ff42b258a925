// Stand-in for the console's Silverlight runtime: the application's resources, read by key.
using System.Collections.Generic;

namespace System.Windows
{
    /// <summary>
    /// Resources by key; a missing key reads as null.
    /// </summary>
    public class ResourceDictionary
    {
        private readonly Dictionary<object, object> resources = new Dictionary<object, object>();

        public object this[object key]
        {
            get
            {
                object resource;
                resources.TryGetValue(key, out resource);
                return resource;
            }
            set { resources[key] = value; }
        }
    }
}
