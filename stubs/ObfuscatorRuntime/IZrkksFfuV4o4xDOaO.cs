// Stand-in for the obfuscator's runtime start-up call (vLTQpaNPsFNq39XENY.IZrkksFfuV4o4xDOaO) that two Hotel
// screens make before their own code: it has nothing to prepare here.
namespace vLTQpaNPsFNq39XENY
{
    public static class IZrkksFfuV4o4xDOaO
    {
        public static void Y5KVQWLzXbhL0()
        {
        }
    }
}
