/*
 * Base for window-bound commands: subclasses supply Execute, and the constructor stores the owning
 * window, which Owner exposes and lets callers replace.
 */
using System.Windows.Forms;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace MELNEMEX.Windows.Commands
{
    public abstract class AbstractGUICommand : IGUICommand, ICommand
    {
        private IWin32Window owner;

        public abstract void Execute();

        public AbstractGUICommand(IWin32Window owner)
        {
            this.owner = owner;
        }
        public IWin32Window Owner
        {
            get { return owner; }
            set { owner = value; }
        }
    }
}
