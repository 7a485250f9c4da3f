namespace Game_2d_;

partial class Form1
{
   
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Disposes only the components container, which owns timer1; the controls are disposed
        // through the base call.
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
        components = new System.ComponentModel.Container();
        timer1 = new System.Windows.Forms.Timer(components);
        label1 = new System.Windows.Forms.Label();
        label2 = new System.Windows.Forms.Label();
        panel1 = new System.Windows.Forms.Panel();
        label3 = new System.Windows.Forms.Label();
        Time6 = new System.Windows.Forms.Label();
        Time5 = new System.Windows.Forms.Label();
        Time4 = new System.Windows.Forms.Label();
        Time3 = new System.Windows.Forms.Label();
        Time2 = new System.Windows.Forms.Label();
        Time1 = new System.Windows.Forms.Label();
        Score6 = new System.Windows.Forms.Label();
        Score5 = new System.Windows.Forms.Label();
        Score4 = new System.Windows.Forms.Label();
        Score3 = new System.Windows.Forms.Label();
        Score2 = new System.Windows.Forms.Label();
        Score1 = new System.Windows.Forms.Label();
        button2 = new System.Windows.Forms.Button();
        button1 = new System.Windows.Forms.Button();
        backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
        button3 = new System.Windows.Forms.Button();
        panel1.SuspendLayout();
        SuspendLayout();
        // 
        // timer1
        // 
        timer1.Interval = 17;
        timer1.Tick += Timer1_Tick;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(511, 112);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(46, 17);
        label1.TabIndex = 0;
        label1.Text = "label1";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(834, 63);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(46, 17);
        label2.TabIndex = 1;
        label2.Text = "label2";
        // 
        // panel1
        // 
        panel1.BackColor = System.Drawing.SystemColors.ControlDark;
        panel1.BackgroundImage = Properties.Resources.Background;
        panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        panel1.Controls.Add(label3);
        panel1.Controls.Add(Time6);
        panel1.Controls.Add(Time5);
        panel1.Controls.Add(Time4);
        panel1.Controls.Add(Time3);
        panel1.Controls.Add(Time2);
        panel1.Controls.Add(Time1);
        panel1.Controls.Add(Score6);
        panel1.Controls.Add(Score5);
        panel1.Controls.Add(Score4);
        panel1.Controls.Add(Score3);
        panel1.Controls.Add(Score2);
        panel1.Controls.Add(Score1);
        panel1.Controls.Add(button2);
        panel1.Controls.Add(button1);
        panel1.Location = new System.Drawing.Point(428, 252);
        panel1.Name = "panel1";
        panel1.Size = new System.Drawing.Size(1124, 462);
        panel1.TabIndex = 2;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.BackColor = System.Drawing.Color.White;
        label3.Location = new System.Drawing.Point(427, 40);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(46, 17);
        label3.TabIndex = 14;
        label3.Text = "label7";
        // 
        // Time6
        // 
        Time6.AutoSize = true;
        Time6.BackColor = System.Drawing.Color.White;
        Time6.Location = new System.Drawing.Point(881, 310);
        Time6.Name = "Time6";
        Time6.Size = new System.Drawing.Size(0, 17);
        Time6.TabIndex = 13;
        // 
        // Time5
        // 
        Time5.AutoSize = true;
        Time5.BackColor = System.Drawing.Color.White;
        Time5.Location = new System.Drawing.Point(881, 274);
        Time5.Name = "Time5";
        Time5.Size = new System.Drawing.Size(0, 17);
        Time5.TabIndex = 12;
        // 
        // Time4
        // 
        Time4.AutoSize = true;
        Time4.BackColor = System.Drawing.Color.White;
        Time4.Location = new System.Drawing.Point(881, 234);
        Time4.Name = "Time4";
        Time4.Size = new System.Drawing.Size(0, 17);
        Time4.TabIndex = 11;
        // 
        // Time3
        // 
        Time3.AutoSize = true;
        Time3.BackColor = System.Drawing.Color.White;
        Time3.Location = new System.Drawing.Point(881, 197);
        Time3.Name = "Time3";
        Time3.Size = new System.Drawing.Size(0, 17);
        Time3.TabIndex = 10;
        // 
        // Time2
        // 
        Time2.AutoSize = true;
        Time2.BackColor = System.Drawing.Color.White;
        Time2.Location = new System.Drawing.Point(881, 156);
        Time2.Name = "Time2";
        Time2.Size = new System.Drawing.Size(0, 17);
        Time2.TabIndex = 9;
        // 
        // Time1
        // 
        Time1.AutoSize = true;
        Time1.BackColor = System.Drawing.Color.White;
        Time1.Location = new System.Drawing.Point(881, 120);
        Time1.Name = "Time1";
        Time1.Size = new System.Drawing.Size(0, 17);
        Time1.TabIndex = 8;
        // 
        // Score6
        // 
        Score6.AutoSize = true;
        Score6.BackColor = System.Drawing.Color.White;
        Score6.Location = new System.Drawing.Point(61, 310);
        Score6.Name = "Score6";
        Score6.Size = new System.Drawing.Size(0, 17);
        Score6.TabIndex = 7;
        // 
        // Score5
        // 
        Score5.AutoSize = true;
        Score5.BackColor = System.Drawing.Color.White;
        Score5.Location = new System.Drawing.Point(61, 274);
        Score5.Name = "Score5";
        Score5.Size = new System.Drawing.Size(0, 17);
        Score5.TabIndex = 6;
        // 
        // Score4
        // 
        Score4.AutoSize = true;
        Score4.BackColor = System.Drawing.Color.White;
        Score4.Location = new System.Drawing.Point(61, 234);
        Score4.Name = "Score4";
        Score4.Size = new System.Drawing.Size(0, 17);
        Score4.TabIndex = 5;
        // 
        // Score3
        // 
        Score3.AutoSize = true;
        Score3.BackColor = System.Drawing.Color.White;
        Score3.Location = new System.Drawing.Point(61, 197);
        Score3.Name = "Score3";
        Score3.Size = new System.Drawing.Size(0, 17);
        Score3.TabIndex = 4;
        // 
        // Score2
        // 
        Score2.AutoSize = true;
        Score2.BackColor = System.Drawing.Color.White;
        Score2.Location = new System.Drawing.Point(61, 156);
        Score2.Name = "Score2";
        Score2.Size = new System.Drawing.Size(0, 17);
        Score2.TabIndex = 3;
        // 
        // Score1
        // 
        Score1.AutoSize = true;
        Score1.BackColor = System.Drawing.Color.White;
        Score1.Location = new System.Drawing.Point(61, 120);
        Score1.Name = "Score1";
        Score1.Size = new System.Drawing.Size(0, 17);
        Score1.TabIndex = 2;
        // 
        // button2
        // 
        button2.Location = new System.Drawing.Point(796, 374);
        button2.Name = "button2";
        button2.Size = new System.Drawing.Size(158, 43);
        button2.TabIndex = 1;
        button2.Text = "Main Menu";
        button2.UseVisualStyleBackColor = true;
        button2.Click += button2_Click;
        // 
        // button1
        // 
        button1.Location = new System.Drawing.Point(170, 374);
        button1.Name = "button1";
        button1.Size = new System.Drawing.Size(158, 43);
        button1.TabIndex = 0;
        button1.Text = "Try Again";
        button1.UseVisualStyleBackColor = true;
        button1.Click += button1_Click;
        // 
        // button3
        // 
        button3.BackColor = System.Drawing.SystemColors.Control;
        button3.Enabled = false;
        button3.Location = new System.Drawing.Point(-10, 0);
        button3.Name = "button3";
        button3.Size = new System.Drawing.Size(2500, 60);
        button3.TabIndex = 3;
        button3.UseVisualStyleBackColor = false;
        // 
        // Form1
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        AutoSize = true;
        BackgroundImage = Properties.Resources.GameBackground;
        BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        ClientSize = new System.Drawing.Size(1924, 1043);
        Controls.Add(panel1);
        Controls.Add(label2);
        Controls.Add(label1);
        Controls.Add(button3);
        DoubleBuffered = true;
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        ImeMode = System.Windows.Forms.ImeMode.On;
        MinimizeBox = false;
        Name = "Form1";
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = "Form1";
        TopMost = true;
        WindowState = System.Windows.Forms.FormWindowState.Maximized;
        FormClosed += Form1_FormClosed;
        Load += Form1_Load;
        Paint += Form1_Paint;
        KeyDown += Form1_KeyDown;
        KeyUp += Form1_KeyUp;
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
