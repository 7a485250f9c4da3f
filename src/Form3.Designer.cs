namespace Game_2d_
{
    partial class Form3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Campaign = new System.Windows.Forms.Button();
            this.Workshop = new System.Windows.Forms.Button();
            this.Exit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Prev = new System.Windows.Forms.Button();
            this.Next = new System.Windows.Forms.Button();
            this.Map1 = new System.Windows.Forms.Button();
            this.Map2 = new System.Windows.Forms.Button();
            this.Map3 = new System.Windows.Forms.Button();
            this.Map4 = new System.Windows.Forms.Button();
            this.Map5 = new System.Windows.Forms.Button();
            this.Map6 = new System.Windows.Forms.Button();
            this.Create = new System.Windows.Forms.Button();
            this.Back = new System.Windows.Forms.Button();
            this.Edit = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Play = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Campaign
            // 
            this.Campaign.Location = new System.Drawing.Point(110, 94);
            this.Campaign.Name = "Campaign";
            this.Campaign.Size = new System.Drawing.Size(320, 200);
            this.Campaign.TabIndex = 0;
            this.Campaign.Text = "Campaign Level";
            this.Campaign.UseVisualStyleBackColor = true;
            this.Campaign.Click += new System.EventHandler(this.Campaign_Click);
            // 
            // Workshop
            // 
            this.Workshop.Location = new System.Drawing.Point(803, 94);
            this.Workshop.Name = "Workshop";
            this.Workshop.Size = new System.Drawing.Size(320, 200);
            this.Workshop.TabIndex = 1;
            this.Workshop.Text = "Workshop";
            this.Workshop.UseVisualStyleBackColor = true;
            this.Workshop.Click += new System.EventHandler(this.button2_Click);
            // 
            // Exit
            // 
            this.Exit.Location = new System.Drawing.Point(482, 403);
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(274, 170);
            this.Exit.TabIndex = 2;
            this.Exit.Text = "Exit";
            this.Exit.UseVisualStyleBackColor = true;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Map Selection";
            // 
            // Prev
            // 
            this.Prev.Location = new System.Drawing.Point(60, 608);
            this.Prev.Name = "Prev";
            this.Prev.Size = new System.Drawing.Size(127, 42);
            this.Prev.TabIndex = 4;
            this.Prev.Text = "Prev";
            this.Prev.UseVisualStyleBackColor = true;
            this.Prev.Click += new System.EventHandler(this.Prev_Click);
            // 
            // Next
            // 
            this.Next.Location = new System.Drawing.Point(1083, 608);
            this.Next.Name = "Next";
            this.Next.Size = new System.Drawing.Size(122, 42);
            this.Next.TabIndex = 5;
            this.Next.Text = "Next";
            this.Next.UseVisualStyleBackColor = true;
            this.Next.Click += new System.EventHandler(this.Next_Click);
            // 
            // Map1
            // 
            this.Map1.Location = new System.Drawing.Point(91, 111);
            this.Map1.Name = "Map1";
            this.Map1.Size = new System.Drawing.Size(392, 100);
            this.Map1.TabIndex = 6;
            this.Map1.Text = "Empty";
            this.Map1.UseVisualStyleBackColor = true;
            this.Map1.Click += new System.EventHandler(this.Map1_Click);
            // 
            // Map2
            // 
            this.Map2.Location = new System.Drawing.Point(750, 111);
            this.Map2.Name = "Map2";
            this.Map2.Size = new System.Drawing.Size(392, 100);
            this.Map2.TabIndex = 7;
            this.Map2.Text = "Empty";
            this.Map2.UseVisualStyleBackColor = true;
            // 
            // Map3
            // 
            this.Map3.Location = new System.Drawing.Point(91, 283);
            this.Map3.Name = "Map3";
            this.Map3.Size = new System.Drawing.Size(392, 100);
            this.Map3.TabIndex = 8;
            this.Map3.Text = "Empty";
            this.Map3.UseVisualStyleBackColor = true;
            // 
            // Map4
            // 
            this.Map4.Location = new System.Drawing.Point(750, 283);
            this.Map4.Name = "Map4";
            this.Map4.Size = new System.Drawing.Size(392, 100);
            this.Map4.TabIndex = 9;
            this.Map4.Text = "Empty";
            this.Map4.UseVisualStyleBackColor = true;
            // 
            // Map5
            // 
            this.Map5.Location = new System.Drawing.Point(91, 455);
            this.Map5.Name = "Map5";
            this.Map5.Size = new System.Drawing.Size(392, 100);
            this.Map5.TabIndex = 10;
            this.Map5.Text = "Empty";
            this.Map5.UseVisualStyleBackColor = true;
            // 
            // Map6
            // 
            this.Map6.Location = new System.Drawing.Point(750, 455);
            this.Map6.Name = "Map6";
            this.Map6.Size = new System.Drawing.Size(392, 100);
            this.Map6.TabIndex = 11;
            this.Map6.Text = "Empty";
            this.Map6.UseVisualStyleBackColor = true;
            // 
            // Create
            // 
            this.Create.Location = new System.Drawing.Point(409, 248);
            this.Create.Name = "Create";
            this.Create.Size = new System.Drawing.Size(418, 121);
            this.Create.TabIndex = 12;
            this.Create.Text = "Create Map";
            this.Create.UseVisualStyleBackColor = true;
            this.Create.Click += new System.EventHandler(this.Create_Click);
            // 
            // Back
            // 
            this.Back.Location = new System.Drawing.Point(1083, 33);
            this.Back.Name = "Back";
            this.Back.Size = new System.Drawing.Size(92, 31);
            this.Back.TabIndex = 14;
            this.Back.Text = "Back";
            this.Back.UseVisualStyleBackColor = true;
            this.Back.Click += new System.EventHandler(this.Back_Click);
            // 
            // Edit
            // 
            this.Edit.Location = new System.Drawing.Point(409, 428);
            this.Edit.Name = "Edit";
            this.Edit.Size = new System.Drawing.Size(418, 121);
            this.Edit.TabIndex = 15;
            this.Edit.Text = "Edit Map";
            this.Edit.UseVisualStyleBackColor = true;
            this.Edit.Click += new System.EventHandler(this.Edit_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(458, 345);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 17);
            this.label3.TabIndex = 17;
            this.label3.Text = "Name ";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(531, 342);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(278, 22);
            this.textBox1.TabIndex = 18;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(482, 403);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(262, 57);
            this.button1.TabIndex = 19;
            this.button1.Text = "Continue";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 50F);
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(262, 175);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(719, 95);
            this.label2.TabIndex = 20;
            this.label2.Text = "Platforming Game";
            // 
            // Play
            // 
            this.Play.BackColor = System.Drawing.Color.Transparent;
            this.Play.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Play.Location = new System.Drawing.Point(409, 76);
            this.Play.Name = "Play";
            this.Play.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Play.Size = new System.Drawing.Size(418, 121);
            this.Play.TabIndex = 13;
            this.Play.Text = "Play Map";
            this.Play.UseVisualStyleBackColor = false;
            this.Play.Click += new System.EventHandler(this.Play_Click);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1251, 686);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Edit);
            this.Controls.Add(this.Back);
            this.Controls.Add(this.Play);
            this.Controls.Add(this.Create);
            this.Controls.Add(this.Map6);
            this.Controls.Add(this.Map5);
            this.Controls.Add(this.Map4);
            this.Controls.Add(this.Map3);
            this.Controls.Add(this.Map2);
            this.Controls.Add(this.Map1);
            this.Controls.Add(this.Next);
            this.Controls.Add(this.Prev);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Workshop);
            this.Controls.Add(this.Campaign);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.Name = "Form3";
            this.Text = "Form3";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button Campaign;
        private System.Windows.Forms.Button Workshop;
        private System.Windows.Forms.Button Exit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Prev;
        private System.Windows.Forms.Button Next;
        private System.Windows.Forms.Button Map1;
        private System.Windows.Forms.Button Map2;
        private System.Windows.Forms.Button Map3;
        private System.Windows.Forms.Button Map4;
        private System.Windows.Forms.Button Map5;
        private System.Windows.Forms.Button Map6;
        private System.Windows.Forms.Button Create;
        private System.Windows.Forms.Button Play;
        private System.Windows.Forms.Button Back;
        private System.Windows.Forms.Button Edit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
    }
}
