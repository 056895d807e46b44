// Stand-in for the obfuscator's call proxy that the resume dialog calls (Y3WBSMstl6aAfeHcuJ.SsvFo154mwinWWdJKP):
// qK152ofTUj stands for a hidden call on an editor with a hidden string; what it calls is not decoded, so it
// does nothing and the editor keeps its state.
namespace Y3WBSMstl6aAfeHcuJ
{
    public static class SsvFo154mwinWWdJKP
    {
        public static void qK152ofTUj(object control, string value)
        {
        }
    }
}
