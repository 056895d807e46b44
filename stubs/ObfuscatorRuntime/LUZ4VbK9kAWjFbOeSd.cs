// Stand-in for the obfuscator's type-token resolver (LUZ4VbK9kAWjFbOeSd.mhds19o5cvpoLZbjRg) that the Notify mail
// editor names: the tokens belong to the original build's metadata, so the stand-in resolves none of them.
using System;

namespace LUZ4VbK9kAWjFbOeSd
{
    public static class mhds19o5cvpoLZbjRg
    {
        public static RuntimeTypeHandle EW7REcapQ4rIH(int token)
        {
            throw new NotSupportedException("Type token " + token + " of the original build is not resolved by the stand-in.");
        }
    }
}
