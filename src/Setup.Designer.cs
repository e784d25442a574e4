namespace PowerStar
{
    partial class Setup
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.usbport1 = new System.Windows.Forms.TextBox();
            this.usbport2 = new System.Windows.Forms.TextBox();
            this.usbport3 = new System.Windows.Forms.TextBox();
            this.usbport4 = new System.Windows.Forms.TextBox();
            this.usbport5 = new System.Windows.Forms.TextBox();
            this.usbport6 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Name = "textBox1";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(12, 38);
            this.textBox2.Name = "textBox2";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(12, 64);
            this.textBox3.Name = "textBox3";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(12, 90);
            this.textBox4.Name = "textBox4";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(12, 116);
            this.textBox5.Name = "textBox5";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(12, 142);
            this.textBox6.Name = "textBox6";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(12, 168);
            this.textBox7.Name = "textBox7";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(12, 194);
            this.textBox8.Name = "textBox8";
            // 
            // usbport1
            // 
            this.usbport1.Location = new System.Drawing.Point(128, 12);
            this.usbport1.Name = "usbport1";
            // 
            // usbport2
            // 
            this.usbport2.Location = new System.Drawing.Point(128, 38);
            this.usbport2.Name = "usbport2";
            // 
            // usbport3
            // 
            this.usbport3.Location = new System.Drawing.Point(128, 64);
            this.usbport3.Name = "usbport3";
            // 
            // usbport4
            // 
            this.usbport4.Location = new System.Drawing.Point(128, 90);
            this.usbport4.Name = "usbport4";
            // 
            // usbport5
            // 
            this.usbport5.Location = new System.Drawing.Point(128, 116);
            this.usbport5.Name = "usbport5";
            // 
            // usbport6
            // 
            this.usbport6.Location = new System.Drawing.Point(128, 142);
            this.usbport6.Name = "usbport6";
            // 
            // Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 222);
            this.Controls.Add(this.usbport6);
            this.Controls.Add(this.usbport5);
            this.Controls.Add(this.usbport4);
            this.Controls.Add(this.usbport3);
            this.Controls.Add(this.usbport2);
            this.Controls.Add(this.usbport1);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Name = "Setup";
            this.Text = "Setup";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.TextBox textBox3;
        public System.Windows.Forms.TextBox textBox4;
        public System.Windows.Forms.TextBox textBox5;
        public System.Windows.Forms.TextBox textBox6;
        public System.Windows.Forms.TextBox textBox7;
        public System.Windows.Forms.TextBox textBox8;
        public System.Windows.Forms.TextBox usbport1;
        public System.Windows.Forms.TextBox usbport2;
        public System.Windows.Forms.TextBox usbport3;
        public System.Windows.Forms.TextBox usbport4;
        public System.Windows.Forms.TextBox usbport5;
        public System.Windows.Forms.TextBox usbport6;
    }
}
