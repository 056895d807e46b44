// Stand-in for the obfuscator's type-token resolver (Bootstrap.TypeHandleResolver) that HeartPatientMis names:
// the tokens belong to the original build's metadata, so the stand-in resolves none of them.
using System;

namespace Bootstrap
{
    public static class TypeHandleResolver
    {
        public static RuntimeTypeHandle TrKkoLumJ9ERq(int token)
        {
            throw new NotSupportedException("Type token " + token + " of the original build is not resolved by the stand-in.");
        }
    }
}
