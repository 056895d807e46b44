// Stand-in for PinkieControls.ButtonXP (replaces the PinkieControls XP-style button): a plain Windows Forms
// button; the colour scheme is kept but not drawn.
using System.Windows.Forms;

namespace PinkieControls
{
    public class ButtonXP : Button
    {
        public enum Schemes { Blue, OliveGreen, Silver }

        public Schemes Scheme { get; set; }

        public bool DefaultScheme { get; set; }

        public string Hint { get; set; }
    }
}
