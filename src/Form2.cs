/*
 * Hosts the game's menu: on load, this maximized MDI container creates a Form3 and shows it as a
 * borderless child that fills its client area.
 */
using System;
using System.Windows.Forms;

namespace Game_2d_
{
    public class Form2 : Form
    {
        public Form2()
        {
            this.InitializeComponent();
        }
                
        private void Form2_Load(object sender, EventArgs e)
        {
            Form3 form = new Form3();
            // Setting MdiParent needs IsMdiContainer, which InitializeComponent sets to true
            // before Load fires.
            form.MdiParent = this;
            form.TopLevel = false;
            form.ControlBox = false;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.WindowState = FormWindowState.Maximized;
            form.Dock = DockStyle.Fill;
            form.Show();
        }
                        
        private System.ComponentModel.IContainer components = null;
                
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1351, 748);
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.Text = "Form2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form2_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
