// Stand-in for the Android host, which does not run here: only the members this library calls.
namespace Android.Content
{
    public class Context
    {
        public string PackageName { get; set; }
    }
}

namespace Android.App
{
    using Android.Content;

    public static class Application
    {
        public static Context Context { get; set; }
    }
}
