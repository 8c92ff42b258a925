// Stand-in for the console's Silverlight runtime: the arguments of Application.UnhandledException.
namespace System.Windows
{
    /// <summary>
    /// The exception that reached the runtime, and whether a handler dealt with it.
    /// </summary>
    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception exceptionObject)
        {
            ExceptionObject = exceptionObject;
        }

        public Exception ExceptionObject { get; }

        public bool Handled { get; set; }
    }
}
