using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.HeartPatientMis.UI.UI.Control
{
    partial class HourTimeControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.numHour = new DevExpress.XtraEditors.SpinEdit();
            this.labelHour = new DevExpress.XtraEditors.LabelControl();
            this.numMinute = new DevExpress.XtraEditors.SpinEdit();
            this.labelMinute = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.numHour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinute.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // numHour
            // 
            this.numHour.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numHour.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numHour.Location = new System.Drawing.Point(2, 3);
            this.numHour.Name = "numHourMinut";
            this.numHour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numHour.Properties.IsFloatValue = false;
            this.numHour.Properties.Mask.EditMask = "N00";
            this.numHour.Size = new System.Drawing.Size(60, 20);
            this.numHour.TabIndex = 0;
            // 
            // labelHour
            // 
            this.labelHour.Location = new System.Drawing.Point(65, 6);
            this.labelHour.Name = "Label3";
            this.labelHour.Size = new System.Drawing.Size(24, 14);
            this.labelHour.TabIndex = 1;
            this.labelHour.Text = "小时";
            // 
            // numMinute
            // 
            this.numMinute.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMinute.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numMinute.Location = new System.Drawing.Point(95, 3);
            this.numMinute.Name = "intMinute";
            this.numMinute.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numMinute.Properties.IsFloatValue = false;
            this.numMinute.Properties.Mask.EditMask = "n0";
            this.numMinute.Size = new System.Drawing.Size(60, 20);
            this.numMinute.TabIndex = 0;
            // 
            // labelMinute
            // 
            this.labelMinute.Location = new System.Drawing.Point(161, 6);
            this.labelMinute.Name = "Label4";
            this.labelMinute.Size = new System.Drawing.Size(24, 14);
            this.labelMinute.TabIndex = 1;
            this.labelMinute.Text = "分钟";
            // 
            // HourTimeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.labelMinute);
            this.Controls.Add(this.labelHour);
            this.Controls.Add(this.numMinute);
            this.Controls.Add(this.numHour);
            this.Name = "HourTimeControl";
            this.Size = new System.Drawing.Size(192, 26);
            this.Load += new System.EventHandler(this.HourTimeControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numHour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinute.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SpinEdit numHour;
        private LabelControl labelHour;
        private SpinEdit numMinute;
        private LabelControl labelMinute;
    }
}
