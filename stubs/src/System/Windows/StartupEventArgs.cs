// Stand-in for the console's Silverlight runtime: the arguments of Startup and InitParamsChanged.
using System.Collections.Generic;

namespace System.Windows
{
    /// <summary>
    /// Carries the launch parameters.
    /// </summary>
    public class StartupEventArgs : EventArgs
    {
        public StartupEventArgs(IDictionary<string, string> initParams)
        {
            InitParams = initParams;
        }

        public IDictionary<string, string> InitParams { get; }
    }
}
