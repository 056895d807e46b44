using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;

namespace MELNEMEX.CodeGenerator.UI
{
    /// <summary>
    /// 停靠面板的主题：沿用面板内置主题的各部件工厂，并给标签页、标题栏设上颜色
    /// （DockPanel 在内置的默认主题下不显示 DockContent）
    /// </summary>
    public class DockTheme : ThemeBase
    {
        public DockTheme(DockPanel dockPanel)
        {
            DockPanelExtender source = dockPanel.Theme.Extender;
            Extender.AutoHideStripFactory = new BackAutoHideStripFactory(source.AutoHideStripFactory);
            Extender.AutoHideWindowFactory = source.AutoHideWindowFactory;
            Extender.DockIndicatorFactory = source.DockIndicatorFactory;
            Extender.DockOutlineFactory = source.DockOutlineFactory;
            Extender.DockPaneCaptionFactory = source.DockPaneCaptionFactory;
            Extender.DockPaneFactory = source.DockPaneFactory;
            Extender.DockPaneSplitterControlFactory = source.DockPaneSplitterControlFactory;
            Extender.DockPaneStripFactory = new TabStripFactory();
            Extender.DockWindowFactory = source.DockWindowFactory;
            Extender.FloatWindowFactory = source.FloatWindowFactory;
            Extender.PaneIndicatorFactory = source.PaneIndicatorFactory;
            Extender.PanelIndicatorFactory = source.PanelIndicatorFactory;
            Extender.WindowSplitterControlFactory = source.WindowSplitterControlFactory;
            ColorPalette = new DockPanelColorPalette(new PaletteFactory());
            ImageService = dockPanel.Theme.ImageService;
            PaintingService = dockPanel.Theme.PaintingService;
        }

        /// <summary>
        /// 停靠面板自己管理文档窗体（不用系统的 MDI 子窗体）；Mono 下 MDI 客户区会盖住停靠面板，故隐藏它。
        /// </summary>
        public static void HideMdiClient(System.Windows.Forms.Form form)
        {
            foreach (System.Windows.Forms.Control control in form.Controls)
            {
                if (control is System.Windows.Forms.MdiClient)
                {
                    control.Visible = false;
                }
            }
        }

        // Mono does not clip the auto-hide strip to its edges, so over the docked windows it paints the whole panel;
        // kept behind them, it leaves them visible.
        private class BackAutoHideStripFactory : DockPanelExtender.IAutoHideStripFactory
        {
            private readonly DockPanelExtender.IAutoHideStripFactory inner;

            public BackAutoHideStripFactory(DockPanelExtender.IAutoHideStripFactory inner)
            {
                this.inner = inner;
            }

            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
            {
                AutoHideStripBase strip = inner.CreateAutoHideStrip(panel);
                panel.Layout += delegate
                {
                    if (panel.Controls.GetChildIndex(strip) != panel.Controls.Count - 1)
                        strip.SendToBack();
                };
                return strip;
            }
        }

        private class TabStripFactory : DockPanelExtender.IDockPaneStripFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
            {
                return new TabStrip(pane);
            }
        }

        // The built-in theme draws no tabs; this strip lists the pane's windows by their tab text, the active one
        // highlighted, and a click on a tab brings its window forward.
        private class TabStrip : DockPaneStripBase
        {
            public TabStrip(DockPane pane)
                : base(pane)
            {
                SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw | System.Windows.Forms.ControlStyles.UserPaint
                    | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
                Font = SystemFonts.MenuFont;
            }

            protected override int MeasureHeight()
            {
                return Font.Height + 8;
            }

            protected override void EnsureTabVisible(IDockContent content)
            {
            }

            private Rectangle TabRect(int index)
            {
                int x = 2;
                for (int i = 0; i < Tabs.Count; i++)
                {
                    int width = System.Windows.Forms.TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? string.Empty, Font).Width + 16;
                    if (i == index)
                    {
                        return new Rectangle(x, 2, width, Height - 2);
                    }
                    x += width + 2;
                }
                return Rectangle.Empty;
            }

            protected override int HitTest(Point point)
            {
                for (int i = 0; i < Tabs.Count; i++)
                {
                    if (TabRect(i).Contains(point))
                    {
                        return i;
                    }
                }
                return -1;
            }

            public override System.Drawing.Drawing2D.GraphicsPath GetOutline(int index)
            {
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                path.AddRectangle(RectangleToScreen(TabRect(index)));
                return path;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                for (int i = 0; i < Tabs.Count; i++)
                {
                    if (Tabs[i] == tab)
                    {
                        return TabRect(i);
                    }
                }
                return Rectangle.Empty;
            }

            protected override void OnRefreshChanges()
            {
                Invalidate();
            }

            protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.Control);
                for (int i = 0; i < Tabs.Count; i++)
                {
                    Rectangle rect = TabRect(i);
                    bool active = DockPane.ActiveContent == Tabs[i].Content;
                    using (Brush back = new SolidBrush(active ? Color.FromArgb(0, 122, 204) : Color.Gainsboro))
                    {
                        e.Graphics.FillRectangle(back, rect);
                    }
                    System.Windows.Forms.TextRenderer.DrawText(e.Graphics, Tabs[i].Content.DockHandler.TabText, Font, rect,
                        active ? Color.White : Color.Black,
                        System.Windows.Forms.TextFormatFlags.HorizontalCenter | System.Windows.Forms.TextFormatFlags.VerticalCenter);
                }
            }
        }

        private class PaletteFactory : IPaletteFactory
        {
            public void Initialize(DockPanelColorPalette palette)
            {
                palette.MainWindowActive.Background = SystemColors.AppWorkspace;
                palette.TabSelectedActive.Background = Color.FromArgb(0, 122, 204);
                palette.TabSelectedActive.Text = Color.White;
                palette.TabSelectedActive.Button = Color.White;
                palette.TabSelectedInactive.Background = Color.Silver;
                palette.TabSelectedInactive.Text = Color.Black;
                palette.TabSelectedInactive.Button = Color.Black;
                palette.TabUnselected.Background = Color.Gainsboro;
                palette.TabUnselected.Text = Color.Black;
                palette.TabUnselectedHovered.Background = Color.LightSteelBlue;
                palette.TabUnselectedHovered.Text = Color.Black;
                palette.ToolWindowCaptionActive.Background = Color.FromArgb(0, 122, 204);
                palette.ToolWindowCaptionActive.Text = Color.White;
                palette.ToolWindowCaptionInactive.Background = Color.Silver;
                palette.ToolWindowCaptionInactive.Text = Color.Black;
                palette.ToolWindowTabSelectedActive.Background = Color.White;
                palette.ToolWindowTabSelectedActive.Text = Color.Black;
                palette.ToolWindowTabSelectedInactive.Background = Color.White;
                palette.ToolWindowTabSelectedInactive.Text = Color.Black;
                palette.ToolWindowTabUnselected.Background = Color.Gainsboro;
                palette.ToolWindowTabUnselected.Text = Color.Black;
            }
        }
    }
}
