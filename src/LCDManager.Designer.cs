using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;

namespace WelvoRix
{
    public partial class LCDManager:Form
	{
		private IContainer components;
		private ComboBox comPortDropDown;
		private RichTextBox outputRTB;
        private Button downloadBtn;
        private GroupBox groupBox1;
        private RadioButton radAGS;
        private RadioButton radTelsatix;
        private RadioButton radNorrorex;
        private GroupBox groupBox2;
        private CheckBox chkPurge;
        private RadioButton radCustom;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LCDManager));
            this.comPortDropDown = new System.Windows.Forms.ComboBox();
            this.outputRTB = new System.Windows.Forms.RichTextBox();
            this.downloadBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radCustom = new System.Windows.Forms.RadioButton();
            this.radAGS = new System.Windows.Forms.RadioButton();
            this.radTelsatix = new System.Windows.Forms.RadioButton();
            this.radNorrorex = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkPurge = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // comPortDropDown
            // 
            this.comPortDropDown.FormattingEnabled = true;
            this.comPortDropDown.Location = new System.Drawing.Point(12, 12);
            this.comPortDropDown.Name = "comPortDropDown";
            this.comPortDropDown.Size = new System.Drawing.Size(110, 21);
            this.comPortDropDown.TabIndex = 0;
            this.comPortDropDown.Click += new System.EventHandler(this.comPortDropDown_Click);
            // 
            // outputRTB
            // 
            this.outputRTB.Location = new System.Drawing.Point(12, 87);
            this.outputRTB.Name = "outputRTB";
            this.outputRTB.Size = new System.Drawing.Size(589, 228);
            this.outputRTB.TabIndex = 2;
            this.outputRTB.Text = "";
            // 
            // downloadBtn
            // 
            this.downloadBtn.Location = new System.Drawing.Point(12, 39);
            this.downloadBtn.Name = "downloadBtn";
            this.downloadBtn.Size = new System.Drawing.Size(110, 33);
            this.downloadBtn.TabIndex = 5;
            this.downloadBtn.Text = "Download";
            this.downloadBtn.UseVisualStyleBackColor = true;
            this.downloadBtn.Click += new System.EventHandler(this.downloadBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radCustom);
            this.groupBox1.Controls.Add(this.radAGS);
            this.groupBox1.Controls.Add(this.radTelsatix);
            this.groupBox1.Controls.Add(this.radNorrorex);
            this.groupBox1.Location = new System.Drawing.Point(257, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(162, 66);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Logo";
            // 
            // radCustom
            // 
            this.radCustom.Appearance = System.Windows.Forms.Appearance.Button;
            this.radCustom.AutoSize = true;
            this.radCustom.Location = new System.Drawing.Point(215, 28);
            this.radCustom.Name = "radCustom";
            this.radCustom.Size = new System.Drawing.Size(87, 23);
            this.radCustom.TabIndex = 3;
            this.radCustom.Text = "Current Culture";
            this.radCustom.UseVisualStyleBackColor = true;
            this.radCustom.Visible = false;
            // 
            // radAGS
            // 
            this.radAGS.Appearance = System.Windows.Forms.Appearance.Button;
            this.radAGS.AutoSize = true;
            this.radAGS.Location = new System.Drawing.Point(86, 28);
            this.radAGS.Name = "radAGS";
            this.radAGS.Size = new System.Drawing.Size(55, 23);
            this.radAGS.TabIndex = 2;
            this.radAGS.Text = "Ixderen";
            this.radAGS.UseVisualStyleBackColor = true;
            // 
            // radTelsatix
            // 
            this.radTelsatix.Appearance = System.Windows.Forms.Appearance.Button;
            this.radTelsatix.AutoSize = true;
            this.radTelsatix.Location = new System.Drawing.Point(148, 28);
            this.radTelsatix.Name = "radTelsatix";
            this.radTelsatix.Size = new System.Drawing.Size(61, 23);
            this.radTelsatix.TabIndex = 1;
            this.radTelsatix.Text = "Telsatix";
            this.radTelsatix.UseVisualStyleBackColor = true;
            this.radTelsatix.Visible = false;
            // 
            // radNorrorex
            // 
            this.radNorrorex.Appearance = System.Windows.Forms.Appearance.Button;
            this.radNorrorex.AutoSize = true;
            this.radNorrorex.Checked = true;
            this.radNorrorex.Location = new System.Drawing.Point(18, 28);
            this.radNorrorex.Name = "radNorrorex";
            this.radNorrorex.Size = new System.Drawing.Size(62, 23);
            this.radNorrorex.TabIndex = 0;
            this.radNorrorex.TabStop = true;
            this.radNorrorex.Text = "Norrorex";
            this.radNorrorex.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkPurge);
            this.groupBox2.Location = new System.Drawing.Point(128, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(123, 66);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Options";
            // 
            // chkPurge
            // 
            this.chkPurge.AutoSize = true;
            this.chkPurge.Location = new System.Drawing.Point(13, 28);
            this.chkPurge.Name = "chkPurge";
            this.chkPurge.Size = new System.Drawing.Size(96, 17);
            this.chkPurge.TabIndex = 0;
            this.chkPurge.Text = "Purge NVRAM";
            this.chkPurge.UseVisualStyleBackColor = true;
            // 
            // LCDManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 327);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.downloadBtn);
            this.Controls.Add(this.outputRTB);
            this.Controls.Add(this.comPortDropDown);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LCDManager";
            this.Text = "LCDManager";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
