namespace Game_2d_
{
    partial class Form4
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Land = new System.Windows.Forms.Button();
            this.Spring = new System.Windows.Forms.Button();
            this.Boost = new System.Windows.Forms.Button();
            this.Spike = new System.Windows.Forms.Button();
            this.Win = new System.Windows.Forms.Button();
            this.Erase = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Test = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Exit = new System.Windows.Forms.Button();
            this.FallingBlock = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Land
            // 
            this.Land.Location = new System.Drawing.Point(1039, 150);
            this.Land.Name = "Land";
            this.Land.Size = new System.Drawing.Size(75, 23);
            this.Land.TabIndex = 0;
            this.Land.Text = "button1";
            this.Land.UseVisualStyleBackColor = true;
            this.Land.Click += new System.EventHandler(this.Land_Click);
            // 
            // Spring
            // 
            this.Spring.Location = new System.Drawing.Point(1162, 223);
            this.Spring.Name = "Spring";
            this.Spring.Size = new System.Drawing.Size(75, 23);
            this.Spring.TabIndex = 1;
            this.Spring.Text = "button2";
            this.Spring.UseVisualStyleBackColor = true;
            this.Spring.Click += new System.EventHandler(this.Spring_Click);
            // 
            // Boost
            // 
            this.Boost.Location = new System.Drawing.Point(1148, 288);
            this.Boost.Name = "Boost";
            this.Boost.Size = new System.Drawing.Size(75, 23);
            this.Boost.TabIndex = 2;
            this.Boost.Text = "button3";
            this.Boost.UseVisualStyleBackColor = true;
            this.Boost.Click += new System.EventHandler(this.Boost_Click);
            // 
            // Spike
            // 
            this.Spike.Location = new System.Drawing.Point(1173, 364);
            this.Spike.Name = "Spike";
            this.Spike.Size = new System.Drawing.Size(75, 23);
            this.Spike.TabIndex = 3;
            this.Spike.Text = "button4";
            this.Spike.UseVisualStyleBackColor = true;
            this.Spike.Click += new System.EventHandler(this.Spike_Click);
            // 
            // Win
            // 
            this.Win.Location = new System.Drawing.Point(1148, 454);
            this.Win.Name = "Win";
            this.Win.Size = new System.Drawing.Size(75, 23);
            this.Win.TabIndex = 4;
            this.Win.Text = "button5";
            this.Win.UseVisualStyleBackColor = true;
            this.Win.Click += new System.EventHandler(this.Win_Click);
            // 
            // Erase
            // 
            this.Erase.Location = new System.Drawing.Point(1114, 523);
            this.Erase.Name = "Erase";
            this.Erase.Size = new System.Drawing.Size(75, 23);
            this.Erase.TabIndex = 5;
            this.Erase.Text = "button6";
            this.Erase.UseVisualStyleBackColor = true;
            this.Erase.Click += new System.EventHandler(this.Erase_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Test
            // 
            this.Test.Location = new System.Drawing.Point(652, 283);
            this.Test.Name = "Test";
            this.Test.Size = new System.Drawing.Size(75, 23);
            this.Test.TabIndex = 6;
            this.Test.Text = "button6";
            this.Test.UseVisualStyleBackColor = true;
            this.Test.Click += new System.EventHandler(this.Test_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1214, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "Level Name";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(546, 97);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(398, 22);
            this.textBox1.TabIndex = 8;
            // 
            // SaveButton
            // 
            this.SaveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SaveButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.SaveButton.Location = new System.Drawing.Point(341, 169);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(180, 34);
            this.SaveButton.TabIndex = 9;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // Delete
            // 
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Delete.Cursor = System.Windows.Forms.Cursors.Default;
            this.Delete.Location = new System.Drawing.Point(599, 277);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(180, 34);
            this.Delete.TabIndex = 10;
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Exit
            // 
            this.Exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Exit.Cursor = System.Windows.Forms.Cursors.Default;
            this.Exit.Location = new System.Drawing.Point(275, 27);
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(180, 34);
            this.Exit.TabIndex = 11;
            this.Exit.Text = "Exit";
            this.Exit.UseVisualStyleBackColor = true;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // FallingBlock
            // 
            this.FallingBlock.Location = new System.Drawing.Point(930, 364);
            this.FallingBlock.Name = "FallingBlock";
            this.FallingBlock.Size = new System.Drawing.Size(75, 23);
            this.FallingBlock.TabIndex = 12;
            this.FallingBlock.Text = "button2";
            this.FallingBlock.UseVisualStyleBackColor = true;
            this.FallingBlock.Click += new System.EventHandler(this.FallingBlock_Click);
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1448, 588);
            this.Controls.Add(this.FallingBlock);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Test);
            this.Controls.Add(this.Erase);
            this.Controls.Add(this.Win);
            this.Controls.Add(this.Spike);
            this.Controls.Add(this.Boost);
            this.Controls.Add(this.Spring);
            this.Controls.Add(this.Land);
            this.DoubleBuffered = true;
            this.Name = "Form4";
            this.Text = "Form4";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form4_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form4_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form4_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form4_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form4_MouseUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Land;
        private System.Windows.Forms.Button Spring;
        private System.Windows.Forms.Button Boost;
        private System.Windows.Forms.Button Spike;
        private System.Windows.Forms.Button Win;
        private System.Windows.Forms.Button Erase;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button Test;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Exit;
        private System.Windows.Forms.Button FallingBlock;
    }
}
