// Stand-in for the obfuscator's start-up hooks (Bootstrap.Bootstrapper, Embedded.Compression.ResourceLoader)
// that the Attachment module's static constructors call: the obfuscator's runtime has nothing to set up here.
namespace Bootstrap
{
    public static class Bootstrapper
    {
        public static void Warmup()
        {
        }
    }
}

namespace Embedded.Compression
{
    public static class ResourceLoader
    {
        public static void EnsureInitialized()
        {
        }
    }
}
