/*
 * Thin static wrappers for building a WinForms and DevExpress screen, each doing one property
 * assignment, event subscription, collection call or initialization step on the object passed in.
 * They hold no state and add no checks, so calling them in sequence has the same effect and order
 * dependencies as writing the assignments directly. A null target fails as the underlying member
 * access would.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.IBLL;
using MELNEMEX.CRM.Model;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Base;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControlDx;
using MELNEMEX.Pager.WinControlDx.DataManage;
using MELNEMEX.Dictionary.IBLL;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.AttachmentAccessory.BLL;
using MELNEMEX.AttachmentAccessory.IBLL;
using MELNEMEX.CRM.UI.ChanceManage;
using MELNEMEX.CRM.UI;
#endregion

namespace MELNEMEX.CRM.UI
{
    public partial class FrmInvoice : BaseDock
    {
        internal static void SetAppearanceFont(AppearanceObject appearance, Font font)
        {
            appearance.Font = font;
        }

        internal static AppearanceOptions GetAppearanceOptions(AppearanceObject appearance)
        {
            return appearance.Options;
        }

        /// <summary>
        /// DevExpress applies an appearance's Font only while the options' UseFont flag is set, so
        /// a font set through SetAppearanceFont may be ignored unless this is also called with
        /// true.
        /// </summary>
        internal static void SetUseFont(AppearanceOptions options, bool value)
        {
            options.UseFont = value;
        }

        /// <summary>
        /// The TextOptions values, such as the alignment set by SetHAlignment, take effect only
        /// when this flag is true.
        /// </summary>
        internal static void SetUseTextOptions(AppearanceOptions options, bool value)
        {
            options.UseTextOptions = value;
        }

        internal static TextOptions GetTextOptions(AppearanceObject appearance)
        {
            return appearance.TextOptions;
        }

        internal static void SetHAlignment(TextOptions textOptions, HorzAlignment alignment)
        {
            textOptions.HAlignment = alignment;
        }

        internal static void SetContextMenuStrip(Control control, ContextMenuStrip menu)
        {
            control.ContextMenuStrip = menu;
        }

        internal static void SetTreeFullRowSelect(TreeView tree, bool value)
        {
            tree.FullRowSelect = value;
        }

        /// <summary>
        /// Passing false keeps the selected node highlighted after the tree loses focus.
        /// </summary>
        internal static void SetTreeHideSelection(TreeView tree, bool value)
        {
            tree.HideSelection = value;
        }

        /// <summary>
        /// The tree-level index is the default image for nodes; SetNodeImageIndex overrides it for
        /// one node.
        /// </summary>
        internal static void SetTreeImageIndex(TreeView tree, int index)
        {
            tree.ImageIndex = index;
        }

        internal static void SetTreeImageList(TreeView tree, ImageList imageList)
        {
            tree.ImageList = imageList;
        }

        internal static void SetNodeImageIndex(TreeNode node, int index)
        {
            node.ImageIndex = index;
        }

        internal static void SetNodeName(TreeNode node, string name)
        {
            node.Name = name;
        }

        internal static void SetNodeSelectedImageIndex(TreeNode node, int index)
        {
            node.SelectedImageIndex = index;
        }

        internal static void SetNodeText(TreeNode node, string text)
        {
            node.Text = text;
        }

        /// <summary>
        /// Nodes are appended in array order after any existing ones.
        /// </summary>
        internal static void AddTreeNodes(TreeNodeCollection nodes, TreeNode[] items)
        {
            nodes.AddRange(items);
        }

        internal static void SetTreeSelectedImageIndex(TreeView tree, int index)
        {
            tree.SelectedImageIndex = index;
        }

        /// <summary>
        /// Uses +=, so registering the same handler twice makes it run twice per selection.
        /// </summary>
        internal static void AddTreeAfterSelect(TreeView tree, TreeViewEventHandler handler)
        {
            tree.AfterSelect += handler;
        }

        internal static ToolStripItemCollection GetToolStripItems(ToolStrip toolStrip)
        {
            return toolStrip.Items;
        }

        /// <summary>
        /// The items are appended in array order, which is also their display order on the strip.
        /// </summary>
        internal static void AddToolStripItems(ToolStripItemCollection items, ToolStripItem[] newItems)
        {
            items.AddRange(newItems);
        }

        internal static void SetToolStripItemImage(ToolStripItem item, Image image)
        {
            item.Image = image;
        }

        internal static void SetToolStripItemName(ToolStripItem item, string name)
        {
            item.Name = name;
        }

        internal static void SetToolStripItemSize(ToolStripItem item, Size size)
        {
            item.Size = size;
        }

        internal static void SetToolStripItemText(ToolStripItem item, string text)
        {
            item.Text = text;
        }

        /// <summary>
        /// Uses +=, so each call adds another subscription rather than replacing the previous one.
        /// </summary>
        internal static void AddToolStripItemClick(ToolStripItem item, EventHandler handler)
        {
            item.Click += handler;
        }

        /// <summary>
        /// Assigning the stream loads the list's images from it. SetKeyName can then name those
        /// images by index.
        /// </summary>
        internal static void SetImageStream(ImageList imageList, ImageListStreamer stream)
        {
            imageList.ImageStream = stream;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Pixels matching this color are drawn see-through; paired with GetTransparentColor, it
        /// passes Color.Transparent.
        /// </summary>
        internal static void SetImageListTransparentColor(ImageList imageList, Color color)
        {
            imageList.TransparentColor = color;
        }

        internal static ImageList.ImageCollection GetImages(ImageList imageList)
        {
            return imageList.Images;
        }

        /// <summary>
        /// Names the image already stored at the given index, so the images must be loaded first,
        /// for example by SetImageStream.
        /// </summary>
        internal static void SetImageKeyName(ImageList.ImageCollection images, int index, string name)
        {
            images.SetKeyName(index, name);
        }

        /// <summary>
        /// Scaling compares these design-time dimensions with the current font or DPI, so this and
        /// SetAutoScaleMode are meant to be set together.
        /// </summary>
        internal static void SetAutoScaleDimensions(ContainerControl control, SizeF dimensions)
        {
            control.AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(ContainerControl control, AutoScaleMode mode)
        {
            control.AutoScaleMode = mode;
        }

        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        /// <summary>
        /// Ends a BeginInit batch on the component. Properties set since BeginInit are applied
        /// together here.
        /// </summary>
        internal static void EndInit(ISupportInitialize component)
        {
            component.EndInit();
        }

        /// <summary>
        /// Closes a SuspendLayout block; with performLayout true, layout requests held back while
        /// suspended run now.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Same as ResumeControlLayout, taking an XtraForm.
        /// </summary>
        internal static void ResumeFormLayout(XtraForm form, bool performLayout)
        {
            form.ResumeLayout(performLayout);
        }
    }
}
