using System; 
using System.Collections.Generic;
using System.Drawing;
using System.Net.Sockets;
using System.Web;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    ///  Smtp邮件类
    /// </summary>
    public class SmtpClient
    {
        private string _ErrMsg;
        private string _SmtpServer;
        public SmtpClient()
            : base()
        { 
        }
        public SmtpClient(string _smtpServer)
        {
            _SmtpServer = _smtpServer;
        }
        public string ErrMsg
        {
            get { return _ErrMsg; }
        }
        public string SmtpServer
        {
            get { return _SmtpServer; }
            set {_SmtpServer= value ;}
        }
        public bool Send(MailMessage mailMessage, string username , string password)    
        {
            SmtpServerHelper smtp2mail = new SmtpServerHelper();
            // The port is always 25, whatever server is set.
            if (smtp2mail.SendEmail(_SmtpServer, 25, username, password, mailMessage))
            {
                return true;
            }
            else
            {
                // Only a failed send writes ErrMsg; a later success leaves the previous message in
                // place.
                _ErrMsg = smtp2mail.ErrMsg;
                return false;
            }
            
        }
    }
    //移动树型结构代码
    public class TreeViewDrager
    {
        /// <summary>
        /// 自动滚动TreeView
        /// </summary>
        private System.Windows.Forms.Timer _scrollTimer;

        private System.Windows.Forms.TreeNode _draggedNode = null;

        private System.Windows.Forms.TreeNode _governorOver = null;

        private System.Windows.Forms.TreeView _TreeView;

        /// <summary> 
        /// 拖动时显示图像列表
        /// </summary>
        private System.Windows.Forms.ImageList _dragDropImageList;

        /// <summary>
        /// 树结点的图像列表
        /// </summary>
        private System.Windows.Forms.ImageList _treeImageList;
        /// <summary>
        /// 树结点的图像列表
        /// </summary>
        public System.Windows.Forms.ImageList TreeImageList
        {
            get { return _treeImageList; }
            set { _treeImageList = value; }
        }

        private Image imgLine;

        /// <summary>
        /// 处理具体业务的的委托方法
        /// </summary>
        private ProcessDragNodeEventHandler mHandler;

        /// <summary>
        /// Does not call init, so no drag events are wired and no TreeView is set; use the other
        /// constructor for dragging.
        /// </summary>
        public TreeViewDrager()
        {
            _scrollTimer = new System.Windows.Forms.Timer();
            _draggedNode = null;
            _governorOver = null;
            _dragDropImageList = new System.Windows.Forms.ImageList();

        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public TreeViewDrager(System.Windows.Forms.TreeView treeView)
        {
            this._scrollTimer = new System.Windows.Forms.Timer();
            this._draggedNode = null;
            this._governorOver = null;
            this._dragDropImageList = new System.Windows.Forms.ImageList();

            this._TreeView = treeView;
            this.init();
        }

        /// <summary>
        /// 事件初始化
        /// </summary>
        private void init()
        {
            _scrollTimer.Interval = 200;
            _scrollTimer.Tick += new EventHandler(_scrollTimer_Tick);
            _TreeView.AllowDrop = true;
            _TreeView.DragDrop += new DragEventHandler(_treeView_DragDrop);
            _TreeView.DragOver += new DragEventHandler(_treeView_DragOver);
            _TreeView.DragLeave += new EventHandler(_treeView_DragLeave);
            _TreeView.GiveFeedback += new GiveFeedbackEventHandler(_treeView_GiveFeedback);
            _TreeView.DragEnter += new DragEventHandler(_treeView_DragEnter);
            _TreeView.ItemDrag += new ItemDragEventHandler(_treeView_ItemDrag);
        }

        /// <summary>
        /// //处理具体业务的的委托方法
        /// </summary>
        public event ProcessDragNodeEventHandler ProcessDragNode
        {
            add
            {
                mHandler += value;
            }
            remove
            {
                mHandler -= value;
            }
        }

        private void _scrollTimer_Tick(object sender, EventArgs e)
        {
            //the current position of the mouse
            Point pt = _TreeView.PointToClient(Control.MousePosition);

            //which node was it over?
            System.Windows.Forms.TreeNode overNode = _TreeView.GetNodeAt(pt);
            // Over empty space below the last node there is nothing to scroll from, even inside
            // the edge band.
            if (overNode == null)
                return;

            // Rows scroll while the cursor stays within 30 pixels of the top or bottom edge. Each
            // 200 ms tick moves one row, about five rows a second.
            if (pt.Y < 30)   //up scroll
            {

                if (overNode.PrevVisibleNode != null)
                {
                    overNode = overNode.PrevVisibleNode;

                    //turn off redraw (though I'm not sure
                    //how well .NET respects this)
                    NativeDragMethods.LockWindowUpdate(false);

                    overNode.EnsureVisible();
                    _TreeView.Refresh();

                    //turn redraw back on
                    NativeDragMethods.LockWindowUpdate(true);
                }
            }
            else if (pt.Y > _TreeView.Size.Height - 30) //down scroll
            {
                if (overNode.NextVisibleNode != null)
                {
                    overNode = overNode.NextVisibleNode;

                    //turn off redraw (though I'm not sure
                    //how well .NET respects this)
                    NativeDragMethods.LockWindowUpdate(false);

                    overNode.EnsureVisible();
                    _TreeView.Refresh();

                    //turn redraw back on
                    NativeDragMethods.LockWindowUpdate(true);
                }
            }
        }

        private void _treeView_ItemDrag(object sender, ItemDragEventArgs e)
        {


            this._draggedNode = (System.Windows.Forms.TreeNode)e.Item;

            _TreeView.SelectedNode = _draggedNode;

            Bitmap dragBitmap = null;
            Graphics dragGraphics;

            _dragDropImageList.Images.Clear();

            //give the drag drop image list some room
            _dragDropImageList.ImageSize = new Size(_draggedNode.Bounds.Size.Width + _TreeView.Indent,
                _draggedNode.Bounds.Height);
            //a new bitmap that serves as a drawing surface
            dragBitmap = new Bitmap(_draggedNode.Bounds.Width + _TreeView.Indent,
                _draggedNode.Bounds.Height);
            //get a graphics object from that image
            dragGraphics = Graphics.FromImage(dragBitmap);

            //if only we had a tree image list! (bug is in .NET)
            //roll our own
            if (_treeImageList != null)
            {
                // Always draws the first image of the list, whatever image the node itself uses;
                // the text is drawn from Indent onward, so the icon must fit in that width.
                dragGraphics.DrawImage(_treeImageList.Images[0], 0, 0);
            }

            //after that we draw our stuff with the GDI
            dragGraphics.DrawString(_draggedNode.Text, _TreeView.Font,
                new SolidBrush(_TreeView.ForeColor), _TreeView.Indent, 1.0F);

            //add the bitmap to the dragdrop list
            _dragDropImageList.Images.Add(dragBitmap);

            //find out where the drag over node is
            Point pos = _TreeView.PointToClient(Control.MousePosition);

            //because we're roll our own, we need to calc.
            int cursOffset = pos.X + _TreeView.Indent - _draggedNode.Bounds.Left;

            //start the drag n' drop
            if (NativeDragMethods.ImageList_BeginDrag(_dragDropImageList.Handle,//ImageList控件句柄
                                                             0,//图象在ImageList控件中的位置
                                                                cursOffset,//
                                                                pos.Y - _draggedNode.Bounds.Top))
            {
                // DoDragDrop blocks until the drop ends or is cancelled, so EndDrag below runs
                // only once the whole drag is over.
                _TreeView.DoDragDrop(dragBitmap, DragDropEffects.Move);


                //stop dragging
                NativeDragMethods.ImageList_EndDrag();
            }


        }

        private void _treeView_DragOver(object sender, DragEventArgs e)
        {
            Point formP = _TreeView.PointToClient(new Point(e.X, e.Y));
            NativeDragMethods.ImageList_DragMove(formP.X - _TreeView.Left, formP.Y - _TreeView.Top);

            //where is the mouse over?
            //find the node
            //and erase the first box (if we defined one)
            System.Windows.Forms.TreeNode overNode;
            overNode = _TreeView.GetNodeAt(_TreeView.PointToClient(new Point(e.X, e.Y)));

            if (overNode == null)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.Move;

                // DragOver fires over and over while the mouse moves, so the selection changes
                // only when a different node is hovered.
                if (this._governorOver != overNode)
                {
                    //turn off redraw (though I'm not sure
                    //how well .NET respects this)
                    NativeDragMethods.LockWindowUpdate(false);

                    _TreeView.SelectedNode = overNode;

                    //turn redraw back on
                    NativeDragMethods.LockWindowUpdate(true);

                    this._governorOver = overNode;
                }

                //now to make sure that the user isn't dragging the 
                //node onto itself - isn't that illegal?!
                for (System.Windows.Forms.TreeNode tmpNode = overNode; tmpNode.Parent != null; tmpNode = tmpNode.Parent)
                {
                    // Walks up from the hovered node; if the dragged node is one of its ancestors,
                    // the drop would put a node inside its own subtree and is refused.
                    if (tmpNode.Parent == this._draggedNode)
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
            }
        }

        private void _treeView_DragDrop(object sender, DragEventArgs e)
        {
            //set as NOT dragging
            NativeDragMethods.ImageList_DragLeave(_TreeView.Handle);
            _scrollTimer.Enabled = false;

            System.Windows.Forms.TreeNode targetNode = _TreeView.GetNodeAt(_TreeView.PointToClient(new Point(e.X, e.Y)));

            //reovoe the dragged node from it's original position

            if (this._draggedNode != targetNode)
            {
                // With no handler attached the move is refused and the error box shows. With
                // several handlers only the last one's return value decides.
                if (this.mHandler != null && this.mHandler(_draggedNode, targetNode))
                {
                    // The node is detached before Add, because a TreeNode can belong to only one
                    // collection and adding it while it still has a parent throws.
                    if (this._draggedNode.Parent == null)
                    {
                        _TreeView.Nodes.Remove(_draggedNode);
                    }
                    else
                    {
                        _draggedNode.Parent.Nodes.Remove(_draggedNode);
                    }

                    targetNode.Nodes.Add(_draggedNode);
                    targetNode.ExpandAll();
                    _draggedNode = null;

                    _scrollTimer.Enabled = false;
                }
                else
                {
                    MessageBox.Show("操作错误！");
                }
            }
        }

        private void _treeView_DragEnter(object _sender, DragEventArgs e)
        {
            NativeDragMethods.ImageList_DragEnter(_TreeView.Handle,
                                         e.X - _TreeView.Left, e.Y - _TreeView.Top);


            // Auto-scrolling runs only while a drag is over the tree.
            _scrollTimer.Enabled = true;

        }

        private void _treeView_DragLeave(object sender, EventArgs e)
        {
            NativeDragMethods.ImageList_DragLeave(_TreeView.Handle);


            _scrollTimer.Enabled = false;

        }


        private void _treeView_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {

            if (e.Effect == DragDropEffects.Move)
            {
                // For a move the tree shows the normal arrow; other effects keep the system drag
                // cursors.
                e.UseDefaultCursors = false;
                _TreeView.Cursor = Cursors.Default;
            }
            else
                e.UseDefaultCursors = true;


        }
    }

}
